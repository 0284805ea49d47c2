/*
 * Represents a BER SEQUENCE with no fixed fields, only optional extension components held in
 * extElem1. Decode gathers every element within the sequence length into one Asn1OpenExt, or
 * leaves it null when the sequence is empty. Encode writes that content back and, with explicit
 * tagging, adds the SEQUENCE tag and length around it.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientCapabilitiesV2Result : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetClientCapabilitiesV2Result() {
			SetKey (_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
		}
		public void Init() {
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			if (!context0.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!context0.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} 
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999 for an explicitly tagged value, an end-of-contents tag
			// follows the content. It is consumed here so the buffer is left past this value.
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
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
