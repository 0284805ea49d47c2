/*
 * Holds a list of AsnIceCandidate values and converts it to and from a BER SEQUENCE OF. Decode
 * reads candidates until the enclosing contents are used up. Encode writes them and then wraps
 * them in a SEQUENCE tag, and Print writes each one under an indexed name. The elements array is
 * the only state, and Encode reads it without a null check.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Collections;
using System.IO;

namespace BradaZa
{

	public class AsnIceCandidates : Asn1Type {

		public AsnIceCandidate[] elements;

		public AsnIceCandidates () 
		{
			elements = null;
			SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnIceCandidates (int numRecords) 
		{
			elements = new AsnIceCandidate [numRecords];
			SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public AsnIceCandidates (
			AsnIceCandidate[] elements_) 
		{
			elements = elements_;
			SetKey (_UC_Server_Access_Protocol_ConferenceValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			int bufInitPos = explicitTagging ? 
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			ArrayList valList = new ArrayList ();
			// The context is bounded by the length returned from MatchTag or passed in, so the
			// loop below cannot read past this SEQUENCE.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, bufInitPos);
			AsnIceCandidate val;
			int rcvTag = 0;

			while (!context.Expired ()) {
				val = new AsnIceCandidate ();
				// Each candidate is decoded with its own tag, so rcvTag only fills the length
				// argument and stays 0.
				val.Decode (buffer, true, rcvTag);
				valList.Add (val);
			}
			// If no candidate was read, elements becomes a zero-length array rather than null.
			elements = new AsnIceCandidate [valList.Count];
			Asn1Util.ToArray (valList, elements);

			/* match EOC if indefinite length encoding was used */
			if (explicitTagging && bufInitPos == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/*
       	*  Encode ASN.1 valueAsnIceCandidates type
       	*/
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0, encodedLength ;

			// Candidates are written from last to first, each one's contents ahead of its tag,
			// which implies the buffer fills from the end; the output still reads in array order.
			for (int _i0 = elements.Length - 1; _i0 >= 0; _i0--)
			{
				encodedLength = elements[_i0].Encode (buffer, true);

				totalLength += encodedLength;
			}

			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		} // Encode

		/**
		 * Prints the value of this AsnIceCandidates ASN.1 type.
		 */
		public  override void Print(TextWriter _out, string _varName, int _level) 
		{
			if (elements != null)
			{
				for (int _i0 = 0; _i0 < elements.Length; _i0++)
				{
					string _sVarName;
					// With _varName "c", entries print as c[0], c[1] and so on, all at the same
					// _level with no surrounding braces.
					_sVarName = _varName + "[" + _i0 + "]";
					elements[_i0].Print (_out, _sVarName, _level);
				}
			}
		}
	}
}
