/*
 * Carries an integer client application ID and an octet-string credential as a BER SEQUENCE,
 * keeping any trailing unknown components in extElem1. Constructors accept either runtime wrapper
 * objects or plain Int64 and byte array values that they wrap. Decode requires the INTEGER and
 * then the OCTET STRING, in that order. Encode writes them in reverse, extension first, with the
 * outer header last because it needs the summed content length. Print writes the fields as an
 * indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetClientAuthenticationArgument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public global::Com.Garlabex.Asn1.Runtime.Asn1Integer iCtiClientAppID;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OctetString sClientAuthentication;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetClientAuthenticationArgument() {
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnSetClientAuthenticationArgument(global::Com.Garlabex.Asn1.Runtime.Asn1Integer iCtiClientAppID_, global::Com.Garlabex.Asn1.Runtime.Asn1OctetString sClientAuthentication_) {
			iCtiClientAppID = iCtiClientAppID_;
			sClientAuthentication = sClientAuthentication_;
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		/// <summary>
		/// The raw values are wrapped in new Asn1Integer and Asn1OctetString instances.
		/// </summary>
		public AsnSetClientAuthenticationArgument(Int64 iCtiClientAppID_, Byte[] sClientAuthentication_) {
			iCtiClientAppID = new global::Com.Garlabex.Asn1.Runtime.Asn1Integer(iCtiClientAppID_);
			sClientAuthentication = new global::Com.Garlabex.Asn1.Runtime.Asn1OctetString(sClientAuthentication_);
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public void Init() {
			iCtiClientAppID = null;
			sClientAuthentication = null;
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clearing all fields first means a reused instance never keeps values from an earlier
			// decode, and extElem1 stays null when no extensions arrive.
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// Universal tag 2 is INTEGER and 4 is OCTET STRING. They must appear in this order,
			// and either one missing raises Asn1MissingRequiredException.
			if (context0.MatchElemTag ((short)0, (short)0, 2, xlen0, false)) {
				iCtiClientAppID = new Com.Garlabex.Asn1.Runtime.Asn1Integer ();
				iCtiClientAppID.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (context0.MatchElemTag ((short)0, (short)0, 4, xlen0, false)) {
				sClientAuthentication = new Com.Garlabex.Asn1.Runtime.Asn1OctetString ();
				sClientAuthentication.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context0.Expired ()) {
				Asn1Tag xctag0 = buffer.PeekTag ();
				// After both required fields, a further INTEGER or OCTET STRING means a root field
				// was repeated. That is treated as an ordering error rather than as an extension.
				if ((xctag0.Equals ((short)0, (short)0, 2)) || (xctag0.Equals ((short)0, (short)0, 4)))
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
			// Both fields must be non-null before encoding. The returned count is their encoded
			// sizes plus any extension bytes and, with explicit tagging, the outer header.
			int xlen0 = sClientAuthentication.Encode (buffer, true);
			xlen += xlen0;
			xlen0 = iCtiClientAppID.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iCtiClientAppID != null) {
				iCtiClientAppID.Print (_out, "iCtiClientAppID", _level + 1);
			}
			if (sClientAuthentication != null) {
				sClientAuthentication.Print (_out, "sClientAuthentication", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
