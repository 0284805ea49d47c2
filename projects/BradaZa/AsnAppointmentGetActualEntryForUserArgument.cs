/*
 * Converts a SEQUENCE holding one required UTF8String owner, plus any trailing elements it does
 * not know, to and from BER. Decode clears the fields and requires the UTF8String first.
 * Everything after it is kept in extElem1. Encode writes extElem1 and then the owner, and Print
 * writes both as an indented block.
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
 * The following argument specifies the owner of the appointments.
 */
[ComVisible(false)]
public class AsnAppointmentGetActualEntryForUserArgument : Asn1Type {

    public Asn1UTF8String u8sOwner;
    public Asn1OpenExt extElem1;

    public AsnAppointmentGetActualEntryForUserArgument () {
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public AsnAppointmentGetActualEntryForUserArgument (Asn1UTF8String u8sOwner_) {
        u8sOwner = u8sOwner_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string in a new Asn1UTF8String for the caller.
    /// </summary>
    public AsnAppointmentGetActualEntryForUserArgument(String u8sOwner_) {
        u8sOwner = new Asn1UTF8String(u8sOwner_);
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public void Init() {
        u8sOwner = null;
        extElem1 = null;
    }

    /// <summary>
    /// explicitTagging decides whether the SEQUENCE tag is read here or implicitLength, already
    /// known to the caller, bounds the content.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Resetting first keeps a reused instance from carrying an old extElem1 into this result.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // Universal tag 12 is UTF8String. If the first element has another tag,
        // Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag (0x00, 0x00, 12, elemLen, false)) {
            u8sOwner = new Asn1UTF8String();
            u8sOwner.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException( buffer );
        }
        // Any leftover bytes that start with another UTF8String count as a misplaced owner and
        // throw Asn1SeqOrderException. Other tags are gathered into extElem1 until the context is
        // exhausted.
        if (!context.Expired()) {
            Asn1Tag peekTag = buffer.PeekTag();
            if (peekTag.Equals(0x00,0x00,0x0c)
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
        // The closing end-of-content pair belongs to this method only when it read the SEQUENCE
        // header itself.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// u8sOwner must be set or NullReferenceException follows. extElem1 goes in before the owner
    /// because parts are written last to first, and the SEQUENCE header comes after the content it
    /// measures.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        if( extElem1 != null ) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }
        encodeLength = u8sOwner.Encode(buffer, true);
        totalLength += encodeLength;
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Prints the owner and any extension one level deeper inside braces, skipping null fields.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if( u8sOwner != null ) {
            u8sOwner.Print(_out, "u8sOwner", _level + 1);
        }
        if( extElem1 != null ) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // AsnAppointmentGetActualEntryForUserArgument
} // namespace
