/*
 * Converts a SEQUENCE made of a required AsnBinaryTransferSettingsList and an open extension block
 * to and from BER. Decode clears both fields with Init, reads the list from the first,
 * SEQUENCE-tagged element, and gathers any further components into extElem1. Encode works in the
 * reverse order: extension block, then the list, then the SEQUENCE header when explicitTagging is
 * set, and it returns the total byte count. Print writes each non-null field nested inside braces.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetBinaryTransferSettingsResult ::= SEQUENCE {
 *      asnBinaryTransferSettingsList  AsnBinaryTransferSettingsList,
 *      ...
 *  }
 */
public class AsnGetBinaryTransferSettingsResult : Asn1Type
{

    /// <summary>
    /// Required: Decode fails without it, and Encode calls it with no null check.
    /// </summary>
    public AsnBinaryTransferSettingsList asnBinaryTransferSettingsList;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetBinaryTransferSettingsResult() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public AsnGetBinaryTransferSettingsResult
    (
        AsnBinaryTransferSettingsList asnBinaryTransferSettingsList_
    )
    {
        asnBinaryTransferSettingsList = asnBinaryTransferSettingsList_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public void Init()
    {
        asnBinaryTransferSettingsList = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The explicit SEQUENCE header supplies the content length when explicitTagging is true;
        // otherwise implicitLength from the caller does.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // The list must open the contents with the universal SEQUENCE tag (class 0, constructed
        // 0x20, number 16); any other first element throws Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            asnBinaryTransferSettingsList = new AsnBinaryTransferSettingsList();
            asnBinaryTransferSettingsList.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // A second SEQUENCE right after the list is taken as a component out of order and
            // rejected.
            if (pdu_tag.Equals(0, 0x20, 16)) {
                throw new Asn1SeqOrderException();
            } else {
                // All remaining elements, whatever their tags, are appended to one Asn1OpenExt
                // until the context reports the sequence consumed.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        } else
            extElem1 = null;

        // Only an explicitly tagged sequence whose mark is -9999 has its end-of-contents tag
        // matched here.
        if (explicitTagging && mark == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    public override int
    Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totenclen = 0;
        int retlen;


        // Encoding runs opposite to Decode's reading order, and the header is written after the
        // contents so the accumulated length is known.
        if (extElem1 != null) {
            retlen = extElem1.Encode(buffer, false);
            totenclen += retlen;
        }

        retlen = asnBinaryTransferSettingsList.Encode(buffer, true);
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

        if (asnBinaryTransferSettingsList != null) asnBinaryTransferSettingsList.Print(_out, "asnBinaryTransferSettingsList", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetBinaryTransferSettingsResult class

} // end of namespace
