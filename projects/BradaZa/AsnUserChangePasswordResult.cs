/*
 * Holds a single required BOOLEAN success flag in a BER SEQUENCE, followed by any extension
 * elements. Decode resets the fields with Init, reads the BOOLEAN, then feeds the rest of the
 * sequence to extElem1. Encode writes the extension first and the flag after it, and Print outputs
 * whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUserChangePasswordResult : Asn1Type
    {
        public Asn1Boolean success;
        public Asn1OpenExt extElem1;
        public AsnUserChangePasswordResult() {SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public AsnUserChangePasswordResult(Asn1Boolean success_) {success = success_; SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        /// <summary>
        /// The bool overload builds a new Asn1Boolean; the overload above keeps the supplied
        /// object.
        /// </summary>
        public AsnUserChangePasswordResult(bool success_) {success = new Asn1Boolean(success_); SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public void Init() {success = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        // 0/0/1 is the universal BOOLEAN tag; a sequence that does not begin with it throws
	        // Asn1MissingRequiredException.
	        if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {success = new Asn1Boolean(); success.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A second BOOLEAN in the leftover data counts as a misordered root element and throws
            // Asn1SeqOrderException.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 0, 1)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        // success must be non-null here, since Encode checks only extElem1 for null.
	        len = success.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (success != null) success.Print(_out, "success", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
