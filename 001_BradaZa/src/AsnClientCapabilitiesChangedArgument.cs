/*
 * Carries a BER sequence with a required capabilities list and optional parameters, both encoded
 * as nested SEQUENCEs. Decode clears the fields and then reads them in order. Encode writes them
 * back to front, so the list still comes first in the output.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnClientCapabilitiesChangedArgument : Asn1Type
	{
		public AsnClientCapabilitiesList listCapabilities;
		public AsnOptionalParameters optionalParams;
		public AsnClientCapabilitiesChangedArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnClientCapabilitiesChangedArgument (AsnClientCapabilitiesList listCapabilities_, AsnOptionalParameters optionalParams_)
		{
			listCapabilities = listCapabilities_;
			optionalParams = optionalParams_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnClientCapabilitiesChangedArgument (AsnClientCapabilitiesList listCapabilities_)
		{
			listCapabilities = listCapabilities_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public void Init ()
		{
			listCapabilities = null;
			optionalParams = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount1 = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, tlvByteCount1);
			IntHolder length1 = new IntHolder ();
			// Both fields share the constructed SEQUENCE tag (flag 32, tag 16), so position alone
			// decides: the first SEQUENCE always becomes listCapabilities, and only a second one
			// is taken as optionalParams.
			if (context1.MatchElemTag ((short)0, (short)32, 16, length1, false)) {
				listCapabilities = new AsnClientCapabilitiesList ();
				listCapabilities.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			// If no second SEQUENCE follows, optionalParams stays null, as Init left it.
			if (context1.MatchElemTag ((short)0, (short)32, 16, length1, false)) {
				optionalParams = new AsnOptionalParameters ();
				optionalParams.Decode (buffer, true, length1.mValue);
			}
			// When MatchTag returned -9999, the content ends with an end-of-contents tag, which is
			// read off here so the buffer is left past it.
			if (explicitTagging && tlvByteCount1 == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount1 = 0;
			int encodedByteCount1;
			// Optional parameters are written first, so they end up after the list in the output;
			// the list must be non-null, or the next call throws.
			if (optionalParams != null) {
				encodedByteCount1 = optionalParams.Encode (buffer, true);
				tlvByteCount1 += encodedByteCount1;
			}
			encodedByteCount1 = listCapabilities.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (listCapabilities != null) listCapabilities.Print (_out, "listCapabilities", _level + 1);
			if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
