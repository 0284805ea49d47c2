/*
 * Converts a SEQUENCE holding one required UTF8String transfer identifier and an open extension
 * block to and from BER. Either constructor taking an argument sets the identifier; the string
 * overload wraps the text in an Asn1UTF8String first. Decode expects the primitive UTF8String tag
 * first and then collects any remaining components as extensions. Encode writes the extension
 * block first, the identifier next, and the SEQUENCE header last when explicitTagging is set.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetBinaryTransferMetaDataArgument ::= SEQUENCE {
 *      u8sTransferID           UTF8String,
 *      ...
 *  }
 */
public class AsnGetBinaryTransferMetaDataArgument : Asn1Type
{

    /// <summary>
    /// Required: Encode calls it without a null check, so the default constructor must be followed
    /// by setting this field or by Decode.
    /// </summary>
    public Asn1UTF8String u8sTransferID;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetBinaryTransferMetaDataArgument() {
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public AsnGetBinaryTransferMetaDataArgument
    (
        Asn1UTF8String u8sTransferID_
    )
    {
        u8sTransferID = u8sTransferID_;
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public AsnGetBinaryTransferMetaDataArgument
    (
        string u8sTransferID_
    )
    {
        // The plain string is wrapped in a new Asn1UTF8String so that Encode can call it directly.
        u8sTransferID = new Asn1UTF8String(u8sTransferID_);
        SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
    }


    public void Init()
    {
        u8sTransferID = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The contents length comes from the explicit SEQUENCE header when present, or from
        // implicitLength given by the caller.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // Class 0, constructed flag 0x00 and number 12 form the universal primitive UTF8String
        // tag; a different first element raises Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0x00, 12, octetlen, false)) {
            u8sTransferID = new Asn1UTF8String();
            u8sTransferID.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // A second UTF8String directly after the identifier is reported as out of order rather
            // than stored as an extension.
            if (pdu_tag.Equals(0, 0x00, 12)) {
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

        // The extension block was written first, so the identifier comes next; the header written
        // afterwards covers the sum of both lengths in totenclen.
        retlen = u8sTransferID.Encode(buffer, true);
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

        if (u8sTransferID != null) u8sTransferID.Print(_out, "u8sTransferID", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetBinaryTransferMetaDataArgument class

} // end of namespace
