/*
 * Carries a UTF-8 contact identifier and an integer idle state as a BER SEQUENCE, plus any unknown
 * extension components in extElem1. Values can be given as runtime wrapper objects, or as a plain
 * string and long that the constructor wraps. Decode expects the UTF8String and then the INTEGER.
 * Encode writes them in reverse order, after any extensions, then adds the outer header. Print
 * lists the fields indented.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientIdleStateArgument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactId;
		public global::Com.Garlabex.Asn1.Runtime.Asn1Integer iIdleState;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetClientIdleStateArgument() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnSetClientIdleStateArgument(global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContactId_, global::Com.Garlabex.Asn1.Runtime.Asn1Integer iIdleState_) {
			u8sContactId = u8sContactId_;
			iIdleState = iIdleState_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnSetClientIdleStateArgument(string u8sContactId_, long iIdleState_) {
			u8sContactId = new global::Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContactId_);
			iIdleState = new global::Com.Garlabex.Asn1.Runtime.Asn1Integer(iIdleState_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init() {
			u8sContactId = null;
			iIdleState = null;
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// Universal tag 12 is UTF8String and must come first, followed by INTEGER (tag 2). If
			// either is missing, Asn1MissingRequiredException is thrown.
			if (context0.MatchElemTag ((short)0, (short)0, 12, xlen0, false)) {
				u8sContactId = new Asn1UTF8String ();
				u8sContactId.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (context0.MatchElemTag ((short)0, (short)0, 2, xlen0, false)) {
				iIdleState = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
				iIdleState.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context0.Expired ()) {
				Asn1Tag xctag0 = buffer.PeekTag ();
				// Seeing either root tag again after both fields counts as a misplaced repeat. It
				// throws Asn1SeqOrderException rather than being stored as an extension.
				if ((xctag0.Equals ((short)0, (short)0, 12)) || (xctag0.Equals ((short)0, (short)0, 2)))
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
			// Example with no extensions, idle state 1 and contact id "ab": the integer takes 3
			// bytes and the string 4, giving 7. Explicit tagging adds a 2-byte header, for 9 in
			// total. Both fields must be non-null.
			int xlen0 = iIdleState.Encode (buffer, true);
			xlen += xlen0;
			xlen0 = u8sContactId.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			// Null fields are skipped, so printing a value that is not fully filled in does not
			// throw.
			if (u8sContactId != null) {
				u8sContactId.Print (_out, "u8sContactId", _level + 1);
			}
			if (iIdleState != null) {
				iIdleState.Print (_out, "iIdleState", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
