/*
 * Represents a BER SEQUENCE with one optional OCTET STRING, key, followed by any unknown
 * components kept in extElem1. Decode clears both fields, reads key when the first element has
 * universal tag 4 and gathers the rest as open extensions. Encode writes both in reverse order and
 * skips whichever is null.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAppsRegisterPushResult : Asn1Type {
    public Asn1OctetString key;
    public Asn1OpenExt extElem1;

    public AsnAppsRegisterPushResult() {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppsRegisterPushResult(Asn1OctetString key_) {
        key = key_;
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the bytes in a new Asn1OctetString, so key is non-null afterwards.
    /// </summary>
    public AsnAppsRegisterPushResult(byte[] key_) {
        key = new Asn1OctetString(key_);
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init() {
        {
            key = null;
            extElem1 = null;
        }
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        Init();
        {       // decode SEQUENCE components

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder l = new IntHolder();

        // Unlike the required fields elsewhere, key is optional: when the first element is not an
        // OCTET STRING, no exception is thrown and key stays null.
        if (context.MatchElemTag((short)0, (short)0, 4, l, false)) {
            key = new Asn1OctetString();
            key.Decode(buffer, true, l.mValue);
        }

        // An OCTET STRING can only reach this check after key was read, so a second one throws
        // Asn1SeqOrderException. Any other tag starts the extensions.
        if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals((short)0, (short)0, 4)) {
                throw new Asn1SeqOrderException();
            }
            else {      // decode open type extensions

            extElem1 = new Asn1OpenExt ();
            while (!context.Expired())
                extElem1.DecodeComponent (buffer);

            }       // end decode open type extensions

        }
        else extElem1 = null;

        } // end decode SEQUENCE components
        // When MatchTag returned -9999, an end-of-contents tag must follow and is matched here.
        if ((explicitTagging) && (totalLength == -9999)) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodedLength;
        {       // encode SEQUENCE components
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalLength += encodedLength;
        }

        // Skipped when null. If extElem1 is also null, the contents are empty and explicit tagging
        // returns just the 2-byte SEQUENCE header.
        if (key != null) {
            encodedLength = key.Encode(buffer, true);
            totalLength += encodedLength;
        }
        }       // end encode SEQUENCE components


        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        {
            if (key != null) key.Print(_out, "key", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        }       // end print SEQUENCE components

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

} // namespace BradaZa
