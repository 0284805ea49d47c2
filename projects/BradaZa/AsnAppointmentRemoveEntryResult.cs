/*
 * Converts a SEQUENCE carrying a single INTEGER result code, plus any trailing unknown elements,
 * to and from BER. Decode reads or is given the bound and clears both fields. It requires the
 * INTEGER first and gathers the rest into extElem1. Encode writes extElem1 and then iResult,
 * adding the SEQUENCE header last. Print shows both fields as an indented block.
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
 * The following result returns information regarding the outcome of the remove operation (values are CPS_Server_General_Error, CPS_Server_Invalid_Agent_ID, CPS_Server_Not_Initialized, CPS_RE_UCSERVER_DB_CORRUPT, CPS_RE_UCSERVER_FILE_NOT_FOUND, CPS_RE_UCSERVER_NOT_FOUND, CPS_RE_UCSERVER_PRIVILEGES_NEEDED, CPS_RE_UCSERVER_MEMORY_ERROR, CPS_RE_UCSERVER_EXTERNAL_SOURCE_ERROR, CPS_RE_UCSERVER_INTERNAL_ERROR, CPS_Server_ok).
 */
[ComVisible(false)]
public class AsnAppointmentRemoveEntryResult : Asn1Type {

    public Asn1Integer iResult;
    public Asn1OpenExt extElem1;

    public AsnAppointmentRemoveEntryResult () {
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public AsnAppointmentRemoveEntryResult (Asn1Integer iResult_) {
        iResult = iResult_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    /// <summary>
    /// The long overload builds the Asn1Integer itself.
    /// </summary>
    public AsnAppointmentRemoveEntryResult(long iResult_) {
        iResult = new Asn1Integer(iResult_);
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public void Init() {
        iResult = null;
        extElem1 = null;
    }

    /// <summary>
    /// Reads the SEQUENCE header when explicitTagging is true. Otherwise the caller's
    /// implicitLength bounds the content.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Clearing first stops a reused instance from reporting an extension left over from a
        // previous message.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // The first element must carry universal tag 2 (INTEGER), or Asn1MissingRequiredException
        // is thrown.
        if (context.MatchElemTag (0x00, 0x00, 2, elemLen, false)) {
            iResult = new Asn1Integer();
            iResult.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }
        // A second INTEGER here is out of order and throws Asn1SeqOrderException. Other tags are
        // read into extElem1, one component per pass, until the context is exhausted.
        if (!context.Expired()) {
            Asn1Tag peekTag = buffer.PeekTag();
            if (
                peekTag.Equals(0x00,0x00,0x02)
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
        // Matches the end-of-content pair only for a SEQUENCE header read here with indefinite
        // length.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// iResult must be non-null. Because each header is written after the content it measures,
    /// extElem1 is written before iResult yet ends up after it.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        if( extElem1 != null ) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }
        encodeLength = iResult.Encode(buffer, true);
        totalLength += encodeLength;
        // For example, a 3-byte encoded integer and no extension give 3. The SEQUENCE tag and a
        // one-byte length make the return 5.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Shows the result code and any extension one level deeper, omitting null fields.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if( iResult != null ) {
            iResult.Print(_out, "iResult", _level + 1);
        }
        if( extElem1 != null ) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // AsnAppointmentRemoveEntryResult
} // namespace
