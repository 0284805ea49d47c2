/*
 * Wraps a BER ENUMERATED value whose named constants 0 to 3 are offline, uncontrolled, available
 * and notavailable. Decoding and the content encoding are left to Asn1Enumerated, while ToString
 * and Print render the current value by its name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnRankingAgentPublicPresenceEnum : Asn1Enumerated {
		public const int offline = 0;
		public const int uncontrolled = 1;
		public const int available = 2;
		public const int notavailable = 3;

		public AsnRankingAgentPublicPresenceEnum () : base()
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public AsnRankingAgentPublicPresenceEnum (int value_) : base(value_)
		{
			SetKey (_UC_Server_Access_Protocol_RankingValues._rtkey);
		}
		public  override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
		    base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		    // The base class writes the contents untagged; this type's own _TAG and length are
		    // prepended only for explicit tagging, and the returned length covers both.
		    int totalEncodedLen = base.Encode(buffer, false);
		    if (explicitTagging) {
		      totalEncodedLen += buffer.EncodeTagAndLength (_TAG, totalEncodedLen);
		    }
		    return (totalEncodedLen);
		}
		public override string ToString ()
		{
		    switch(mValue)  {
				case offline:
					return "offline";
				case uncontrolled:
					return "uncontrolled";
				case available:
					return "available";
				case notavailable:
					return "notavailable";
				// Any value outside 0 to 3, for example 7, is shown as "UNDEFINED" instead of
				// raising an error.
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
