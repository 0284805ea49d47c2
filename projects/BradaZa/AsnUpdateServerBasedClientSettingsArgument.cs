/*
 * Represents a SEQUENCE with no root components of its own. On decode, every element found inside
 * it is gathered into extElem1, and Encode writes those elements back, adding the SEQUENCE header
 * when explicitly tagged.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUpdateServerBasedClientSettingsArgument : Asn1Type
    {
        public Asn1OpenExt extElem1;
        public AsnUpdateServerBasedClientSettingsArgument() {SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public void Init() {extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
            // An empty sequence leaves extElem1 null. Encode then writes only the SEQUENCE header,
            // or nothing at all when explicitTagging is false.
            if (!context.Expired()) {extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            // For the -9999 length case, the end-of-contents tag that closes the sequence is
            // matched after its contents.
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
