/*
 * Converts an empty extensible SEQUENCE to and from BER; the only state is the optional extension
 * block. Decode puts any contents into extElem1, or leaves it null when the sequence is empty.
 * Encode writes the block if present and wraps it in a SEQUENCE header when explicitTagging is
 * true.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetChatGPTSettingsArgument ::= SEQUENCE {
 *      ...
 *  }
 */
public class AsnGetChatGPTSettingsArgument : Asn1Type
{

    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetChatGPTSettingsArgument() {
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }


    public void Init()
    {
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The length bounding the contents is read from the header when explicitTagging is set, or
        // taken from implicitLength otherwise.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // No named component is expected, so any bytes inside the sequence are read as extension
        // elements until the context reports none are left.
        if (!context.Expired()) {
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } else
            extElem1 = null;

        // The end-of-contents tag is consumed only for an explicitly tagged sequence whose mark is
        // -9999.
        if (explicitTagging && mark == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    public override int
    Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totenclen = 0;
        int retlen;


        if (extElem1 != null) {
            retlen = extElem1.Encode(buffer, false);
            totenclen += retlen;
        }

        // If extElem1 is null, totenclen is still zero here, so the header is written with a zero
        // length.
        if (explicitTagging) {
            totenclen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                   totenclen);
        }

        return totenclen;
    }


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetChatGPTSettingsArgument class

} // end of namespace
