/*
 * Converts a SEQUENCE with one optional AsnOptionalParameters value and an open extension block to
 * and from BER. Decode resets the fields, takes the first element as optionalParams only if it
 * carries the SEQUENCE tag, and moves everything after it into extElem1. Encode skips whichever of
 * the two is null, writes the extension block first, and adds the SEQUENCE header last when
 * explicitTagging is set. Print lists only the non-null fields, one indentation level deeper than
 * the enclosing braces.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetAvailableLinesArgument ::= SEQUENCE {
 *      optionalParams          AsnOptionalParameters OPTIONAL,
 *      ...
 *  }
 */
public class AsnGetAvailableLinesArgument : Asn1Type
{

    /// <summary>
    /// Optional: it stays null after Decode when the first element is not a SEQUENCE, and Encode
    /// leaves it out while it is null.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetAvailableLinesArgument() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }


    public AsnGetAvailableLinesArgument
    (
        AsnOptionalParameters optionalParams_
    )
    {
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }


    public void Init()
    {
        optionalParams = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The content length comes from the SEQUENCE header when explicit tagging is used, or from
        // the caller's implicitLength otherwise.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // There is no else branch because an absent optionalParams is valid; a first element with
        // a different tag is left for the extension loop.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, octetlen.mValue);
        }

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // This throws only after optionalParams was decoded, because a SEQUENCE seen first
            // would already have been taken as optionalParams.
            if (pdu_tag.Equals(0, 0x20, 16)) {
                throw new Asn1SeqOrderException();
            } else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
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

        // With both fields null and explicitTagging true, the output is just a SEQUENCE header
        // with zero content bytes.
        if (optionalParams != null) {
            retlen = optionalParams.Encode(buffer, true);
            totenclen += retlen;
        }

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

        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetAvailableLinesArgument class

} // end of namespace
