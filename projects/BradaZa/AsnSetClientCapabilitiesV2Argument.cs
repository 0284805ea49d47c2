/*
 * Wraps a required nested AsnClientCapabilitiesV2 value in a BER SEQUENCE that may also carry
 * unknown extension components in extElem1. Decode reads the outer header or takes the caller's
 * length, requires the nested capabilities sequence, then collects whatever remains as extensions.
 * Encode writes the extensions, then the capabilities, then the outer header, and returns the
 * total byte count.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientCapabilitiesV2Argument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public AsnClientCapabilitiesV2 capabilities;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetClientCapabilitiesV2Argument() {
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public AsnSetClientCapabilitiesV2Argument(AsnClientCapabilitiesV2 capabilities_) {
			capabilities = capabilities_;
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public void Init() {
			capabilities = null;
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// The capabilities must arrive as a constructed universal SEQUENCE. If the first
			// element has another tag, decoding stops with Asn1MissingRequiredException.
			if (context0.MatchElemTag ((short)0, (short)32, 16, xlen0, false)) {
				capabilities = new AsnClientCapabilitiesV2 ();
				capabilities.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context0.Expired ()) {
                Asn1Tag xctag0 = buffer.PeekTag();
                // Only another SEQUENCE is rejected here, as an out-of-order repeat. Any other tag
                // starts the extension list.
                if (xctag0.Equals((short)0, (short)32, 16))
                {
                    throw new Asn1SeqOrderException ();
				}
                extElem1 = new Asn1OpenExt();
                // Each pass hands the next component to DecodeComponent until the context reports
                // that the sequence length is used up.
                while (!context0.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} 
			else {
				extElem1 = null;
			}
			if ((explicitTagging) && (xblen == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (global::Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int xlen =0;
			if (extElem1 != null) {
				int xlen1 = extElem1.Encode (buffer, false);
				xlen += xlen1;
			}
			int xlen0 = capabilities.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (capabilities != null) {
				capabilities.Print (_out, "capabilities", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
