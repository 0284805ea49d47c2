/*
 * Wraps a required list of UTF-8 user IDs in a BER SEQUENCE that may carry extension elements
 * after it. Decode resets the fields through Init, reads the list, then passes anything remaining
 * to extElem1. Encode writes the same components back in reverse order, and Print writes the
 * non-null ones as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUpdateSupportedUsersArgument : Asn1Type
    {
        public UTF8StringList u8sUserIDs;
        public Asn1OpenExt extElem1;
        public AsnUpdateSupportedUsersArgument() {SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);}
        public AsnUpdateSupportedUsersArgument(UTF8StringList u8sUserIDs_) {u8sUserIDs = u8sUserIDs_; SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);}
        public void Init() {u8sUserIDs = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        // The list is matched by the universal constructed SEQUENCE tag (class 0, form 32,
	        // number 16); if it is absent, Asn1MissingRequiredException is thrown.
	        if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {u8sUserIDs = new UTF8StringList(); u8sUserIDs.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A second SEQUENCE-tagged element after the list throws Asn1SeqOrderException instead
            // of being treated as an extension.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 32, 16)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Extension content is written before u8sUserIDs because components are encoded last
            // to first; u8sUserIDs must be non-null here.
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        len = u8sUserIDs.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sUserIDs != null) u8sUserIDs.Print(_out, "u8sUserIDs", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
