/*
 * Converts a SEQUENCE that has no named components, only an open extension block, to and from BER.
 * Decode stores any contents it finds in extElem1 and leaves it null for an empty sequence. Encode
 * writes that block if present and adds the SEQUENCE header when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetBinaryTransferSettingsArgument ::= SEQUENCE {
 *      ...
 *  }
 */
public class AsnGetBinaryTransferSettingsArgument : Asn1Type
{

    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetBinaryTransferSettingsArgument() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public void Init()
    {
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The contents length comes from the SEQUENCE header under explicit tagging, otherwise
        // from implicitLength.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // With no known components, every element inside the sequence is taken as an extension and
        // read one by one until the contents are used up.
        if (!context.Expired()) {
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
                extElem1.DecodeComponent(buffer);
        } else
            extElem1 = null;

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

        // With extElem1 null and explicitTagging true, the result is only a SEQUENCE header over
        // zero content bytes, and the return value counts just those header bytes.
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

        // An empty sequence prints as the name and an opening brace followed by the closing brace.
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetBinaryTransferSettingsArgument class

} // end of namespace
