/*
 * Carries an old and a new password as two required UTF8String components of a BER SEQUENCE, with
 * room for extension elements after them. Both components share the same universal tag, so Decode
 * tells them apart only by position: the first is the old password and the second the new. Decode
 * calls Init first, Encode writes the components in reverse, and Print writes both string values
 * along with any extension.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUserChangePasswordArgument : Asn1Type
    {
        public Asn1UTF8String u8sOldPassword;
        public Asn1UTF8String u8sNewPassword;
        public Asn1OpenExt extElem1;
        public AsnUserChangePasswordArgument() {SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public AsnUserChangePasswordArgument(Asn1UTF8String u8sOldPassword_, Asn1UTF8String u8sNewPassword_) {u8sOldPassword = u8sOldPassword_; u8sNewPassword = u8sNewPassword_; SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        /// <summary>
        /// The string overload wraps each value in a new Asn1UTF8String.
        /// </summary>
        public AsnUserChangePasswordArgument(string u8sOldPassword_, string u8sNewPassword_) {u8sOldPassword = new Asn1UTF8String(u8sOldPassword_); u8sNewPassword = new Asn1UTF8String(u8sNewPassword_); SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public void Init() {u8sOldPassword = null; u8sNewPassword = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        // 0/0/12 is the universal UTF8String tag. The same tag is matched for both fields, so
	        // the order of the two elements alone decides which field each one fills.
	        if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {u8sOldPassword = new Asn1UTF8String(); u8sOldPassword.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
	        if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {u8sNewPassword = new Asn1UTF8String(); u8sNewPassword.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A third UTF8String after the two required ones throws Asn1SeqOrderException instead
            // of starting the extension.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 0, 12)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The new password is encoded before the old one because components are written last
            // to first; both must be non-null here.
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        len = u8sNewPassword.Encode(buffer, true);;
		    totalLen += len;
	        len = u8sOldPassword.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sOldPassword != null) u8sOldPassword.Print(_out, "u8sOldPassword", _level + 1);
            if (u8sNewPassword != null) u8sNewPassword.Print(_out, "u8sNewPassword", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
