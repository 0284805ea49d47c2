/*
 * Encodes and decodes, in BER, a SEQUENCE whose one required component is a nested
 * AsnChatGPTSettings value, followed by any number of unknown extension components kept in
 * extElem1. Decode first reads the outer tag or takes the caller's length, then clears the fields,
 * then reads settings before collecting extensions. Encode works in the opposite order:
 * extensions, then settings, then the outer header. Print writes the same fields as an indented
 * tree.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetChatGPTSettingsArgument : global::Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		public AsnChatGPTSettings settings;
		public global::Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		public AsnSetChatGPTSettingsArgument() {
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		public AsnSetChatGPTSettingsArgument(AsnChatGPTSettings settings_) {
			settings = settings_;
			SetKey (_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		public void Init() {
			settings = null;
			extElem1 = null;
		}
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the SEQUENCE tag and length are read here. Otherwise the
			// caller has already consumed them and passes the content length in implicitLength.
			int xblen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context0 = new Asn1BerDecodeContext (buffer, xblen);
			IntHolder xlen0 = new IntHolder ();
			// Tag class 0 with constructed flag 32 and number 16 is a universal SEQUENCE, the form
			// of the nested settings value. Its absence is an error because the field is required.
			if (context0.MatchElemTag ((short)0, (short)32, 16, xlen0, false)) {
				settings = new AsnChatGPTSettings ();
				settings.Decode (buffer, true, xlen0.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context0.Expired ()) {
                Asn1Tag xctag0 = buffer.PeekTag();
                // A second SEQUENCE after settings would be a repeated root component, so it is
                // rejected instead of being stored as an extension.
                if (xctag0.Equals((short)0, (short)32, 16))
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
			// settings must be non-null here, or the call throws NullReferenceException.
			int xlen0 = settings.Encode (buffer, true);
			xlen += xlen0;
			if (explicitTagging) {
				xlen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, xlen);
			}
			return xlen;
		}
		public override void Print(global::System.IO.TextWriter _out, string _varName, int _level) {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (settings != null) {
				settings.Print (_out, "settings", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
