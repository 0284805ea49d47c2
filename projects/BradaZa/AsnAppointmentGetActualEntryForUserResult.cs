/*
 * Converts a SEQUENCE of an integer result code and an appointment list, plus any trailing
 * elements it does not know, to and from BER. Decode reads or is given the length and clears all
 * fields. It then requires the INTEGER and the list in that order, and collects leftovers in
 * extElem1. Encode writes the parts back in reverse, listAppointments before iResult, and adds the
 * SEQUENCE header last. Print walks the same fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// CPS_UC_Server_Access_Protocol_Appointments Class
/// </summary>
namespace BradaZa
{
/**
 * The following result contains information on all the appointments of
 * the user (values are CPS_Server_General_Error, CPS_RE_UCSERVER_DB_CORRUPT, CPS_RE_UCSERVER_FILE_NOT_FOUND, CPS_RE_UCSERVER_PRIVILEGES_NEEDED, CPS_RE_UCSERVER_MEMORY_ERROR, CPS_RE_UCSERVER_EXTERNAL_SOURCE_ERROR, CPS_RE_UCSERVER_INTERNAL_ERROR, CPS_Server_ok).
 */
[ComVisible(false)]
public class AsnAppointmentGetActualEntryForUserResult : Asn1Type {

    public Asn1Integer iResult;
    /// <summary>
    /// Required. Decode fails without it, and Encode dereferences it without a null check.
    /// </summary>
    public SEQAppointmentList listAppointments;
    public Asn1OpenExt extElem1;

    public AsnAppointmentGetActualEntryForUserResult () {
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public AsnAppointmentGetActualEntryForUserResult (Asn1Integer iResult_,
               SEQAppointmentList listAppointments_) {
        iResult = iResult_;
        listAppointments = listAppointments_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    /// <summary>
    /// The long overload builds the Asn1Integer from a plain number.
    /// </summary>
    public AsnAppointmentGetActualEntryForUserResult(long iResult_,
               SEQAppointmentList listAppointments_) {
        iResult = new Asn1Integer(iResult_);
        listAppointments = listAppointments_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public void Init() {
        iResult = null;
        listAppointments = null;
        extElem1 = null;
    }

    /// <summary>
    /// When explicitTagging is false, implicitLength must be the content length from the caller's
    /// own tag match.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Clearing all three fields keeps values from an earlier decode out of this one, such as
        // an old extElem1.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // Tag 2 (INTEGER) first, then the list as a constructed universal 16 (SEQUENCE). A
        // mismatch at either step throws Asn1MissingRequiredException.
        if (context.MatchElemTag (0x00, 0x00, 2, elemLen, false)) {
            iResult = new Asn1Integer();
            iResult.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (context.MatchElemTag (0x00, 0x20, 0x10, elemLen, false)) {
            listAppointments = new SEQAppointmentList();
            listAppointments.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }
        // A remaining element with either known tag means a repeated or misplaced field and throws
        // Asn1SeqOrderException. Any other tag starts the extension, which is read to the end of
        // the context.
        if (!context.Expired()) {
            Asn1Tag peekTag = buffer.PeekTag();
            if (peekTag.Equals(0x00,0x00,0x02) ||
                peekTag.Equals(0x00,0x20,0x10)
            ) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else {
            extElem1 = null;
        }
        // Only the explicit form read an opening header, so only then is the matching
        // end-of-content consumed.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// iResult and listAppointments must both be non-null. Fields are written last to first, so the
    /// wire order is iResult, listAppointments, then the extension.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        if( extElem1 != null ) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }
        encodeLength = listAppointments.Encode(buffer, true);
        totalLength += encodeLength;
        encodeLength = iResult.Encode(buffer, true);
        totalLength += encodeLength;
        // For example, 5 bytes of integer plus 40 of list give 45 content bytes. A SEQUENCE tag
        // and a one-byte length then raise the return to 47.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Writes the result code, list and extension one level deeper, leaving out null fields.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if( iResult != null ) {
            iResult.Print(_out, "iResult", _level + 1);
        }
        if( listAppointments != null ) {
            listAppointments.Print(_out, "listAppointments", _level + 1);
        }
        if( extElem1 != null ) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // AsnAppointmentGetActualEntryForUserResult
} // namespace
