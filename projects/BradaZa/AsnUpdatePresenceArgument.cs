/*
 * Carries a presence value and an integer of changed flags as the two required components of a BER
 * SEQUENCE. Decode reads them in that order and collects anything left in the sequence into
 * extElem1. Encode writes the same data back, and Print dumps the non-null fields as indented
 * text. Decode calls Init first, so a reused instance holds only what the current input supplied.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUpdatePresenceArgument : Asn1Type
    {
        public AsnPresence presence;
        public Asn1Integer iChangedFlags;
        public Asn1OpenExt extElem1;
        public AsnUpdatePresenceArgument() {SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);}
        public AsnUpdatePresenceArgument(AsnPresence presence_, Asn1Integer iChangedFlags_) {presence = presence_; iChangedFlags = iChangedFlags_; SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);}
        public AsnUpdatePresenceArgument(AsnPresence presence_, long iChangedFlags_) {presence = presence_; iChangedFlags = new Asn1Integer(iChangedFlags_); SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);}
        public void Init() {presence = null; iChangedFlags = null; extElem1 = null;}
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicitTagging, the SEQUENCE tag is matched here and its length is taken from
            // it; otherwise the caller has already consumed the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength; Init(); Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len); IntHolder lenHolder = new IntHolder();
	        if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {presence = new AsnPresence(); presence.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
	        if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {iChangedFlags = new Asn1Integer(); iChangedFlags.Decode(buffer, true, lenHolder.mValue);} else throw new Asn1MissingRequiredException(buffer);
            // A leftover element carrying either root tag means a root field is repeated or out of
            // order, so it throws instead of being taken as an extension.
            if (!context.Expired()) {Asn1Tag tag = buffer.PeekTag(); if (tag.Equals(0, 32, 16) || tag.Equals(0, 0, 2)) throw new Asn1SeqOrderException(); extElem1 = new Asn1OpenExt(); while (!context.Expired()){extElem1.DecodeComponent(buffer);}} else extElem1 = null;
            if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written last to first (extension, iChangedFlags, presence), and the
            // SEQUENCE header is added after its content; presence and iChangedFlags are used
            // without a null check, so both must be set.
            int totalLen = 0; int len; if (extElem1 != null) {len = extElem1.Encode(buffer, false); totalLen += len;}
	        len = iChangedFlags.Encode(buffer, true);;
		    totalLen += len;
	        len = presence.Encode(buffer, true);;
		    totalLen += len;
            if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            return totalLen;
        }
        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (presence != null) presence.Print(_out, "presence", _level + 1);
            if (iChangedFlags != null) iChangedFlags.Print(_out, "iChangedFlags", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
