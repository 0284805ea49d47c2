/*
 * Represents a BER SEQUENCE holding one required BOOLEAN success flag plus any extension
 * components kept in extElem1. Decode reads the flag, then gathers everything else in the sequence
 * as extensions. Encode writes the extensions first, then the flag, then the outer header, so the
 * byte count it returns covers the whole sequence. Print writes an indented listing.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientAuthenticationResult : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1Boolean bSuccess;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetClientAuthenticationResult() {
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnSetClientAuthenticationResult(global::Com.Garlabex.Asn1.Runtime.Asn1Boolean bSuccess_) {
			bSuccess = bSuccess_;
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnSetClientAuthenticationResult(bool bSuccess_) {
			bSuccess = new global::Com.Garlabex.Asn1.Runtime.Asn1Boolean(bSuccess_);
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public void Init() {
			bSuccess = null;
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// Universal tag 1 is BOOLEAN. Without it the whole value is rejected with
			// Asn1MissingRequiredException.
			if (context0.MatchElemTag ((short)0, (short)0, 1, xlen0, false)) {
				bSuccess = new Com.Garlabex.Asn1.Runtime.Asn1Boolean ();
				bSuccess.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context0.Expired ()) {
				Asn1Tag xctag0 = buffer.PeekTag ();
				// A second BOOLEAN after the first counts as a repeated root field and raises
				// Asn1SeqOrderException instead of being taken as an extension.
				if (xctag0.Equals ((short)0, (short)0, 1))
				{
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt();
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
			// Example with no extensions and explicit tagging: the flag takes three bytes (tag,
			// length 1, value) and the header two more, so 5 is returned. bSuccess must not be
			// null here.
			int xlen0 = bSuccess.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (bSuccess != null) {
				bSuccess.Print (_out, "bSuccess", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
