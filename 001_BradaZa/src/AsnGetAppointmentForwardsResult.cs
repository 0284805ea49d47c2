/*
 * Converts a SEQUENCE holding one required AsnAppointmentForwardEntries value and an open
 * extension block to and from BER. Decode clears the fields with Init, reads the required
 * SEQUENCE-tagged element, then gathers any remaining components into extElem1. Encode writes the
 * same parts in the reverse order and adds the SEQUENCE header last when explicitTagging is set.
 * Print writes an indented, brace-delimited dump of the fields that are non-null.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetAppointmentForwardsResult ::= SEQUENCE {
 *      seqAppointmentForwardEntries          AsnAppointmentForwardEntries,
 *      ...
 *  }
 */
public class AsnGetAppointmentForwardsResult : Asn1Type
{

    /// <summary>
    /// Required component: Encode dereferences it without a null check, so it must be set before
    /// encoding.
    /// </summary>
    public AsnAppointmentForwardEntries seqAppointmentForwardEntries;
    /// <summary>
    /// Collects every component that follows the required one, so elements this class does not name
    /// are kept on Decode and written back by Encode.
    /// </summary>
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetAppointmentForwardsResult() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    public AsnGetAppointmentForwardsResult
    (
        AsnAppointmentForwardEntries seqAppointmentForwardEntries_
    )
    {
        seqAppointmentForwardEntries = seqAppointmentForwardEntries_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    public void Init()
    {
         seqAppointmentForwardEntries = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The content length is read from the SEQUENCE header when explicitTagging is true;
        // otherwise the enclosing type supplies it as implicitLength.
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // Class 0, constructed flag 0x20 and number 16 form the universal SEQUENCE tag; any other
        // first element means the required value is missing and decoding fails.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            seqAppointmentForwardEntries = new AsnAppointmentForwardEntries();
            seqAppointmentForwardEntries.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // A further SEQUENCE at this point is rejected as a misplaced known component instead
            // of being taken as an extension.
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


        // The extension block is encoded before the required element, the reverse of the order
        // Decode reads them, and the header comes after both so totenclen already holds the
        // content length.
        if (extElem1 != null) {
            retlen = extElem1.Encode(buffer, false);
            totenclen += retlen;
        }

        retlen = seqAppointmentForwardEntries.Encode(buffer, true);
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

        if (seqAppointmentForwardEntries != null) seqAppointmentForwardEntries.Print(_out, "seqAppointmentForwardEntries", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetAppointmentForwardsResult class

} // end of namespace
