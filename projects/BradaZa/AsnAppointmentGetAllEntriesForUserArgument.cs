/*
 * Converts a SEQUENCE whose only known element is a required UTF8String owner to and from BER. Any
 * trailing unknown elements are kept in extElem1. Decode resets the fields and requires the owner
 * first, then collects leftovers. Encode writes extElem1 before the owner and adds the SEQUENCE
 * header last, and Print shows both fields.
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
public class AsnAppointmentGetAllEntriesForUserArgument : Asn1Type {

    public Asn1UTF8String u8sOwner;
    public Asn1OpenExt extElem1;

    public AsnAppointmentGetAllEntriesForUserArgument () {
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public AsnAppointmentGetAllEntriesForUserArgument (Asn1UTF8String u8sOwner_) {
        u8sOwner = u8sOwner_;
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    /// <summary>
    /// Builds the Asn1UTF8String from a plain string.
    /// </summary>
    public AsnAppointmentGetAllEntriesForUserArgument(String u8sOwner_) {
        u8sOwner = new Asn1UTF8String(u8sOwner_);
        SetKey(_UC_Server_Access_Protocol_AppointmentsValues._rtkey);
    }

    public void Init() {
        u8sOwner = null;
        extElem1 = null;
    }

    /// <summary>
    /// A true explicitTagging reads the SEQUENCE header here. Otherwise implicitLength bounds the
    /// content, as handed down by the caller.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Init runs before matching, so a reused object keeps no extElem1 from a previous message.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // The owner must be universal tag 12 (UTF8String). Anything else throws
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (0x00, 0x00, 12, elemLen, false)) {
            u8sOwner = new Asn1UTF8String();
            u8sOwner.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException( buffer );
        }
        // After the owner, a second UTF8String is out of order and throws Asn1SeqOrderException.
        // Other tags are kept as extension components until the context ends.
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
        // The end-of-content pair is matched here only if the SEQUENCE header was read here and
        // used indefinite length.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// Requires u8sOwner to be set. Because parts are written last to first, extElem1 comes before
    /// the owner in the calls but after it on the wire.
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
    /// Shows each non-null field one level deeper inside the named braces.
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

} // AsnAppointmentGetAllEntriesForUserArgument
} // namespace
