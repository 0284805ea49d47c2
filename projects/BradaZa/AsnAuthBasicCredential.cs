/*
 * Represents a BER SEQUENCE with one required UTF8String, credential, followed by any unknown
 * components kept in extElem1. Decode clears both fields through Init, throws when the first
 * element is not a UTF8String and gathers the rest as open extensions. Encode writes them in
 * reverse order and needs credential set.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAuthBasicCredential : Asn1Type {
    public Asn1UTF8String credential;
    public Asn1OpenExt extElem1;

    public AsnAuthBasicCredential() {
            SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    public AsnAuthBasicCredential(Asn1UTF8String credential_) {
        credential = credential_;
            SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    /// <summary>
    /// Wraps the string in a new Asn1UTF8String, so credential is non-null and Encode can proceed.
    /// </summary>
    public AsnAuthBasicCredential(string credential_) {
        credential = new Asn1UTF8String(credential_);
            SetKey (_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
    }

    public void Init() {
        {
            credential = null;
            extElem1 = null;
        }
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        Init();
        {       // decode SEQUENCE components

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder l = new IntHolder();

        // Universal tag 12 is UTF8String. A SEQUENCE whose first element is anything else fails
        // here with Asn1MissingRequiredException.
        if (context.MatchElemTag((short)0, (short)0, 12, l, false)) {
            credential = new Asn1UTF8String();
            credential.Decode(buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // A second UTF8String after credential throws Asn1SeqOrderException. Any other tag begins
        // the extensions, which run to the end of the SEQUENCE.
        if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals((short)0, (short)0, 12)) {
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

        // Written without a null check, so credential must be set before Encode or a
        // NullReferenceException follows. It comes after the extensions because the buffer fills
        // back to front.
        encodedLength = credential.Encode(buffer, true);
        totalLength += encodedLength;
        }       // end encode SEQUENCE components


        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// Prints credential and extElem1 only when set, one level deeper than the enclosing braces.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        {
            if (credential != null) credential.Print(_out, "credential", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        }       // end print SEQUENCE components

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
} // namespace BradaZa
