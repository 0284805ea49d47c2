/*
 * Converts a SEQUENCE made of a required AsnAvailableLineDetailsList and an open extension block
 * to and from BER. Decode resets both fields, requires the first element to carry the SEQUENCE
 * tag, and appends any further components to extElem1 until the sequence contents are used up.
 * Encode emits the extension block, then linelist, and finally the SEQUENCE header when
 * explicitTagging is true. Print shows the non-null fields nested inside braces.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetAvailableLinesResult ::= SEQUENCE {
 *      linelist                AsnAvailableLineDetailsList,
 *      ...
 *  }
 */
public class AsnGetAvailableLinesResult : Asn1Type
{

    /// <summary>
    /// Required: Decode throws Asn1MissingRequiredException without it, and Encode calls it
    /// unconditionally, so a null value fails with NullReferenceException.
    /// </summary>
    public AsnAvailableLineDetailsList linelist;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetAvailableLinesResult() {
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }


    public AsnGetAvailableLinesResult
    (
        AsnAvailableLineDetailsList linelist_
    )
    {
        linelist = linelist_;
        SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }


    public void Init()
    {
        linelist = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        // Init clears whatever an earlier Decode on the same instance left in the fields.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // The universal SEQUENCE tag (class 0, constructed 0x20, number 16) must lead the
        // contents.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            linelist = new AsnAvailableLineDetailsList();
            linelist.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // A second SEQUENCE tag after linelist is an ordering error, not an extension.
            if (pdu_tag.Equals(0, 0x20, 16)) {
                throw new Asn1SeqOrderException();
            } else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        } else
            extElem1 = null;

        // For an explicitly tagged sequence whose mark is -9999, the end-of-contents tag is
        // consumed so the buffer ends up past this sequence.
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

        retlen = linelist.Encode(buffer, true);
        totenclen += retlen;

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

        if (linelist != null) linelist.Print(_out, "linelist", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetAvailableLinesResult class

} // end of namespace
