/*
 * Wraps a BER ENUMERATED value with three named constants, 1, 2 and 9. Asn1Enumerated does the
 * decoding and the content encoding, and ToString and Print turn the value into its constant's
 * name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnRankingErrorDetailsEnum : Asn1Enumerated {
		public const int noagentfound= 1;
		public const int parametermismatch= 2;
		public const int rankingdisabled= 9;

		public AsnRankingErrorDetailsEnum () : base()
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingErrorDetailsEnum (int value_) : base(value_)
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public  override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
		    base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		    // The contents are encoded untagged, and then _TAG and the length are prepended only
		    // when explicitTagging is set; the return value counts both.
		    int totalEncodedLen = base.Encode(buffer, false);
		    if (explicitTagging) {
		      totalEncodedLen += buffer.EncodeTagAndLength (_TAG, totalEncodedLen);
		    }
		    return (totalEncodedLen);
		}
		public override string ToString ()
		{
		    switch(mValue)  {
				case noagentfound:
					return "noagentfound";
				case parametermismatch:
					return "parametermismatch";
				case rankingdisabled:
					return "rankingdisabled";
				// Values between or around the named ones, such as 0, 3 or 8, print as
				// "UNDEFINED".
				default:
					return "UNDEFINED";
			}
		}

		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " = " + ToString ());
		}
	}
}
