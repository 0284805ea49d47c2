/*
 * Wraps an array of AsnMgmtAvailableLanguage as a BER SEQUENCE OF. Decode reads language entries
 * until the outer content runs out, holding them in an ArrayList and then copying them into a new
 * array, so empty content gives a zero-length array. Encode walks the array in reverse and sums
 * lengths, and Print writes each entry under an indexed name.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using System.Collections;


	using Com.Garlabex.Asn1.Runtime;



	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtAvailableLanguageList :Asn1Type {

		public AsnMgmtAvailableLanguage[] elements;

		public AsnMgmtAvailableLanguageList ()
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAvailableLanguageList (int numRecords)
		{
			elements = new AsnMgmtAvailableLanguage [numRecords];
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtAvailableLanguageList (AsnMgmtAvailableLanguage[] elements_)
		{
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		{
			int bufInitPos, seqOfLen;

			bufInitPos = explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList v = new ArrayList ();
			Asn1BerDecodeContext seqOfContext =
				new Asn1BerDecodeContext (buffer, bufInitPos);

			int lenOfElem = 0;
			while (!seqOfContext.Expired ()) {

				AsnMgmtAvailableLanguage element = new AsnMgmtAvailableLanguage ();
				// The entry decodes with explicit tagging and so matches its own SEQUENCE tag, as
				// AsnMgmtAvailableLanguage.Decode shows; the 0 in lenOfElem is not read.
				element.Decode (buffer, true, lenOfElem);
				v.Add (element);

			}

			elements = new AsnMgmtAvailableLanguage[v.Count];
			object [] o = elements;
			// v.Count sets the array size, so the copy fills it exactly with the decoded entries.
			Asn1Util.ToArray (v, o);

			if (explicitTagging && (bufInitPos == unchecked((int)(0xFFFFD8F1))))
				MatchTag (buffer, Asn1Tag.EOC);
		}

		public override int
		Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0, seqOfLen, i;

			// encode each element of elements
			for (i=elements.Length-1; i >= 0; i--) {
				// Each slot must hold an entry; a slot left null by the numRecords constructor
				// makes this call throw.
				seqOfLen = elements[i].Encode (buffer, true);
				totLen += seqOfLen;
			}

			if (explicitTagging) {
				totLen +=
					buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}

		public override void Print (TextWriter _out, String _varName, int _level)
		{

			// print each element of elements
			if (elements != null) {
				for (int i = 0; i < elements.Length; i++) {
					String _nextVarName = _varName + "[" + i.ToString () + "]";
					// Names follow the pattern langs[0], langs[1] for _varName langs, and a null
					// array prints nothing.
					elements[i].Print (_out, _nextVarName, _level);
				}
			}

		}
	}
}
