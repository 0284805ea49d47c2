/*
 * Represents a custom field as a name/value pair of required UTF8String components in a BER
 * SEQUENCE, optionally followed by extension elements. Decode resets state through Init, reads the
 * name and then the value, and collects any remaining elements in extElem1. Encode writes them
 * back in reverse, and Print shows the non-null fields as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUserDefinedCustomField : Asn1Type
    {
        public Asn1UTF8String u8sFieldName;
        public Asn1UTF8String u8sFieldValue;
        public Asn1OpenExt extElem1;
        public AsnUserDefinedCustomField() {SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public AsnUserDefinedCustomField(Asn1UTF8String u8sFieldName_, Asn1UTF8String u8sFieldValue_) {u8sFieldName = u8sFieldName_; u8sFieldValue = u8sFieldValue_; SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        /// <summary>
        /// The string overload wraps both values in new Asn1UTF8String objects.
        /// </summary>
        public AsnUserDefinedCustomField(string u8sFieldName_, string u8sFieldValue_) {u8sFieldName = new Asn1UTF8String(u8sFieldName_); u8sFieldValue = new Asn1UTF8String(u8sFieldValue_); SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public void Init() {u8sFieldName = null; u8sFieldValue = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // len is either the SEQUENCE length read here, when explicitTagging is true, or the
            // caller's implicitLength; the decode context is bounded by it.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {u8sFieldName = new Asn1UTF8String(); u8sFieldName.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
	        // Both components use the UTF8String tag 0/0/12, so position alone makes the first the
	        // name and the second the value.
	        if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {u8sFieldValue = new Asn1UTF8String(); u8sFieldValue.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A third UTF8String throws Asn1SeqOrderException rather than being kept as an
            // extension.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 0, 12)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The value is written before the name, last to first. The SEQUENCE tag and length go
            // in after the content, and the returned sum includes them when explicitTagging is
            // true.
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        len = u8sFieldValue.Encode(buffer, true);;
		    totalLen += len;
	        len = u8sFieldName.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sFieldName != null) u8sFieldName.Print(_out, "u8sFieldName", _level + 1);
            if (u8sFieldValue != null) u8sFieldValue.Print(_out, "u8sFieldValue", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
