/*
 * Pairs a list of UTF-8 user IDs with an integer result in a BER SEQUENCE. Both are required and
 * come in that order, followed by optional extension elements. Decode starts with Init, reads the
 * list and the INTEGER, and stores any remaining components in extElem1. Encode mirrors this in
 * reverse, and Print renders the non-null fields as nested indented text.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUpdateSupportedUsersResult : Asn1Type
    {
        public UTF8StringList u8sUserIDs;
        public Asn1Integer iResult;
        public Asn1OpenExt extElem1;
        public AsnUpdateSupportedUsersResult() {SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);}
        public AsnUpdateSupportedUsersResult(UTF8StringList u8sUserIDs_, Asn1Integer iResult_) {u8sUserIDs = u8sUserIDs_; iResult = iResult_; SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);}
        /// <summary>
        /// The long overload wraps the value in a new Asn1Integer; the overload above stores the
        /// given object as is.
        /// </summary>
        public AsnUpdateSupportedUsersResult(UTF8StringList u8sUserIDs_, long iResult_) {u8sUserIDs = u8sUserIDs_; iResult = new Asn1Integer(iResult_); SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);}
        public void Init() {u8sUserIDs = null; iResult = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        // The list must come first with tag 0/32/16 and the result second with the universal
	        // INTEGER tag 0/0/2; if either is missing, Asn1MissingRequiredException is thrown.
	        if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {u8sUserIDs = new UTF8StringList(); u8sUserIDs.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
	        if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {iResult = new Asn1Integer(); iResult.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A leftover element with either root tag, such as a second INTEGER, is rejected with
            // Asn1SeqOrderException rather than absorbed into extElem1.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 32, 16) || tag.Equals(0, 0, 2)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The write order extElem1, iResult, u8sUserIDs is the reverse of the wire order. The
            // returned total counts every component, plus the SEQUENCE header when explicitTagging
            // is true.
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        len = iResult.Encode(buffer, true);;
		    totalLen += len;
	        len = u8sUserIDs.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sUserIDs != null) u8sUserIDs.Print(_out, "u8sUserIDs", _level + 1);
            if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
