/*
 * Represents a BER SEQUENCE OF AsnRankingGetBestAgentResult values, held in the array elements.
 * Decode keeps reading explicitly tagged entries into an ArrayList until the enclosing length is
 * used up, and then copies them into an array of exactly that size. Encode walks the array from
 * the end so the entries appear in array order, and then adds the SEQUENCE header. Print writes
 * one indexed entry per element.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public	class AsnRankingGetBestAgentResultList : Asn1Type {
		public AsnRankingGetBestAgentResult[] elements;

		public AsnRankingGetBestAgentResultList () : base ()
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		/// <summary>
		/// Every slot starts out null and has to be filled before Encode or Print uses it.
		/// </summary>
		public AsnRankingGetBestAgentResultList (int numRecords)
		{
			elements = new AsnRankingGetBestAgentResult[numRecords];
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingGetBestAgentResultList (AsnRankingGetBestAgentResult[] elements_)
		{
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len;

			len = ((explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength));
			System.Collections.ArrayList _Qelements = new System.Collections.ArrayList();

			Asn1BerDecodeContext sqofCtxt = new Asn1BerDecodeContext(buffer, len);

			AsnRankingGetBestAgentResult _Qelement;
			int _QlistCount = 0;
			// The loop stops once the context length is consumed, so an empty SEQUENCE OF gives a
			// zero-length array, not null.
			while (!sqofCtxt.Expired()) {
			  _Qelement = new AsnRankingGetBestAgentResult();
			  // Each entry is decoded with explicit tagging, so it reads its own SEQUENCE header.
			  _Qelement.Decode(buffer, true, _QlistCount);
			  _Qelements.Add(_Qelement);
			}

			elements = new AsnRankingGetBestAgentResult[_Qelements.Count];
			Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(_Qelements, elements);

			if (explicitTagging && len == Asn1Type.INDEFINITE_LEN)
				MatchTag (buffer, Asn1Tag.EOC);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int _enclen;

			// Encoding the last element first keeps the array order on the wire, because the
			// buffer is filled backward; elements and every entry in it must be non-null.
			for (int _idx0 = (elements.Length - 1); _idx0 >= 0; _idx0--) {
				_enclen = elements[_idx0].Encode (buffer, true);
				totalEncodedLen += _enclen;
			}

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen;

		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			// No header or braces are printed for the list itself; each entry appears at the
			// caller's level under a name such as "list[0]", and a null array prints nothing.
			if (elements != null) {
				for (int _cnt1 = 0; _cnt1 < elements.Length; _cnt1++) {
					String _varName1 = (_varName + "[" + _cnt1.ToString() + "]");
					elements[_cnt1].Print (_out, _varName1, _level);
				}
			}

		}
	}
}
