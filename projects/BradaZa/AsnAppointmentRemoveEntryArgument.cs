/*
 * Converts a SEQUENCE holding one required UTF8String entry identifier, plus any trailing unknown
 * elements, to and from BER. Decode resets the fields, requires the identifier first, and stores
 * what follows in extElem1. Encode writes the extension and then the identifier, adding the
 * SEQUENCE header last and returning the total byte count. Print lists both fields.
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
 * The following argument specifies an entry identifier (as returned by add entry operations) that
 * specifies an appointment entry for removal.
 */
[ComVisible(false)]
public class AsnAppointmentRemoveEntryArgument : Asn1Type {

    public Asn1UTF8String u8sEntryID;
    public Asn1OpenExt extElem1;

    public AsnAppointmentRemoveEntryArgument () {
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public AsnAppointmentRemoveEntryArgument (Asn1UTF8String u8sEntryID_) {
        u8sEntryID = u8sEntryID_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain string identifier in a new Asn1UTF8String.
    /// </summary>
    public AsnAppointmentRemoveEntryArgument(String u8sEntryID_) {
        u8sEntryID = new Asn1UTF8String(u8sEntryID_);
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public void Init() {
        u8sEntryID = null;
        extElem1 = null;
    }

    /// <summary>
    /// When explicitTagging is false, the caller must pass the content length it got from its own
    /// tag.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Init clears extElem1 from any earlier decode so it reflects only this input.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // The identifier must be universal 12 (UTF8String). A different first tag throws
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (0x00, 0x00, 12, elemLen, false)) {
            u8sEntryID = new Asn1UTF8String();
            u8sEntryID.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException( buffer );
        }
        // A second UTF8String after the identifier throws Asn1SeqOrderException. Other tags are
        // taken as extension components and read until the bounded context ends.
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
        // The end-of-content pair is consumed here only if this call read an indefinite-length
        // SEQUENCE header.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// u8sEntryID must be set or NullReferenceException follows. The SEQUENCE tag and length are
    /// added after the content, with totalLength as the content size.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        if( extElem1 != null ) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }
        encodeLength = u8sEntryID.Encode(buffer, true);
        totalLength += encodeLength;
        // For example, an 8-byte identifier plus its 2-byte header gives 10. The SEQUENCE tag and
        // a one-byte length make the return 12.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Prints the identifier and any extension inside braces, one level deeper.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if( u8sEntryID != null ) {
            u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
        }
        if( extElem1 != null ) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // AsnAppointmentRemoveEntryArgument
} // namespace
