/*
 * Reads and writes a SEQUENCE whose only element is an optional AsnOptionalParameters, so an empty
 * SEQUENCE is a complete value. Decode clears the field, then reads it if the next element is a
 * SEQUENCE. Encode writes the field when it is set and then adds the outer header, and Print shows
 * the field only when it is present.
 */
namespace BradaZa {


using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnActivitiesSetEntryListResult : Asn1Type {
    public AsnActivitiesSetEntryListResult() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitiesSetEntryListResult(AsnOptionalParameters optionalParams_) {
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnOptionalParameters optionalParams;

    /* Default initialization method */
    public void Init() {
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext container = new Asn1BerDecodeContext (buffer, len);
        IntHolder totalLen = new IntHolder ();

        // If the content is empty or starts with another tag, optionalParams keeps the null set by
        // Init and no error is raised.
        if(container.MatchElemTag(0, 32, 16, totalLen, false)) {
        // decode optional field: optionalParams
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, totalLen.mValue);
        }

        if (explicitTagging && len == Asn1Type.Indefinite) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;

        // When optionalParams is null, explicit tagging writes only the header, an empty SEQUENCE
        // 0x30 0x00, and returns 2. Without explicit tagging nothing is written and the result is
        // 0.
        if (optionalParams != null) {
            encodedLen = optionalParams.Encode (buffer, true);
            totalEncodedLen += encodedLen;
        }

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        // The braces are printed even when the field is null.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

    if (optionalParams != null)
        optionalParams.Print (_out, "optionalParams", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    }

}

}
