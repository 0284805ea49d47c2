/*
 * Converts a SEQUENCE with a required AsnBinaryTransferMetaData value followed by an open
 * extension block to and from BER. Decode resets the fields, requires a SEQUENCE-tagged first
 * element, and collects any later components into extElem1. Encode writes the extension block
 * first, then asnMetaData, and adds the SEQUENCE tag and length last when explicitTagging is set.
 * Print writes the non-null fields inside braces, one level deeper.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetBinaryTransferMetaDataResult ::= SEQUENCE {
 *      asnMetaData             AsnBinaryTransferMetaData,
 *      ...
 *  }
 */
public class AsnGetBinaryTransferMetaDataResult : Asn1Type
{

    /// <summary>
    /// Must be set before Encode, which dereferences it unconditionally.
    /// </summary>
    public AsnBinaryTransferMetaData asnMetaData;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetBinaryTransferMetaDataResult() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public AsnGetBinaryTransferMetaDataResult
    (
        AsnBinaryTransferMetaData asnMetaData_
    )
    {
        asnMetaData = asnMetaData_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public void Init()
    {
        asnMetaData = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // When explicitTagging is false, the caller has already read the header and passes the
        // contents length as implicitLength.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // The first element must carry the universal SEQUENCE tag; otherwise Decode fails with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            asnMetaData = new AsnBinaryTransferMetaData();
            asnMetaData.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // Another SEQUENCE-tagged element here raises Asn1SeqOrderException; every other tag
            // starts the extension block.
            if (pdu_tag.Equals(0, 0x20, 16)) {
                throw new Asn1SeqOrderException();
            } else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        } else
            extElem1 = null;

        // The trailing end-of-contents tag is matched only for an explicitly tagged sequence whose
        // mark equals -9999.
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

        // The SEQUENCE header is added after this call, so the length it records is totenclen, the
        // combined size of the extension block and asnMetaData.
        retlen = asnMetaData.Encode(buffer, true);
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

        if (asnMetaData != null) asnMetaData.Print(_out, "asnMetaData", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetBinaryTransferMetaDataResult class

} // end of namespace
