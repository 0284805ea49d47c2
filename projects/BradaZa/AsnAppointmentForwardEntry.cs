/*
 * Converts one SEQUENCE to and from BER: an integer, a nested line-forward profile, an optional
 * [0]-tagged filter set, and any trailing elements it does not know. Decode either reads the
 * SEQUENCE header or takes the caller's length. It then clears every field through Init and
 * matches the known elements in fixed order, inside a context bounded by that length. Whatever is
 * left goes into extElem1. Encode writes the same parts in reverse order and returns the bytes it
 * added, and Print dumps the non-null fields as an indented block.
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

[ComVisible(false)]
public class AsnAppointmentForwardEntry : Asn1Type {

    public Asn1Integer iAppointmentContactState;
    public AsnLineForwardProfile lineForwardProfile;
    public AsnActionFilters seqFilters;
    /// <summary>
    /// Holds any trailing elements whose tags are not among the three known ones. It is null when
    /// none were present, and Encode writes it first when it is set.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnAppointmentForwardEntry () {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppointmentForwardEntry (Asn1Integer iAppointmentContactState_,
               AsnLineForwardProfile lineForwardProfile_,
               AsnActionFilters seqFilters_) {
        iAppointmentContactState = iAppointmentContactState_;
        lineForwardProfile = lineForwardProfile_;
        seqFilters = seqFilters_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Leaves seqFilters null, so Encode leaves out the [0] element.
    /// </summary>
    public AsnAppointmentForwardEntry (Asn1Integer iAppointmentContactState_,
               AsnLineForwardProfile lineForwardProfile_) {
        iAppointmentContactState = iAppointmentContactState_;
        lineForwardProfile = lineForwardProfile_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// The long overloads wrap the number in a new Asn1Integer, so callers need not build one.
    /// </summary>
    public AsnAppointmentForwardEntry(long iAppointmentContactState_,
               AsnLineForwardProfile lineForwardProfile_,
               AsnActionFilters seqFilters_) {
        iAppointmentContactState = new Asn1Integer(iAppointmentContactState_);
        lineForwardProfile = lineForwardProfile_;
        seqFilters = seqFilters_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppointmentForwardEntry(long iAppointmentContactState_,
               AsnLineForwardProfile lineForwardProfile_) {
        iAppointmentContactState = new Asn1Integer(iAppointmentContactState_);
        lineForwardProfile = lineForwardProfile_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init() {
        iAppointmentContactState = null;
        lineForwardProfile = null;
        seqFilters = null;
        extElem1 = null;
    }

    /// <summary>
    /// With explicitTagging the SEQUENCE tag is read here and its length bounds the context.
    /// Otherwise implicitLength must already be the content length, because the caller matched an
    /// outer tag itself.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, 
        bool explicitTagging, int implicitLength)
    {
        int totalLength;
        totalLength = explicitTagging ? 
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Clearing first means a reused instance keeps nothing from an earlier message, such as a
        // seqFilters or extElem1 that this input does not carry.
        Init();
        Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, totalLength);
        IntHolder elemLen = new IntHolder();
        
        // Universal tag 2 (INTEGER) must come first. Any other tag stops decoding with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (0x00, 0x00, 2, elemLen, false)) {
            iAppointmentContactState = new Asn1Integer();
            iAppointmentContactState.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }
        // The profile must follow as universal 16 with the constructed bit 0x20, which is a
        // SEQUENCE.
        if (context.MatchElemTag (0x00, 0x20, 0x10, elemLen, false)) {
            lineForwardProfile = new AsnLineForwardProfile();
            lineForwardProfile.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }
        // This element is optional: context-specific class 0x80, constructed, number 0. The inner
        // value is decoded with explicitTagging false, since the [0] tag stands in place of its
        // own tag. If the tag is absent, seqFilters stays null.
        if (context.MatchElemTag (0x80, 0x20, 0x00, elemLen, true)) {
            seqFilters = new AsnActionFilters();
            seqFilters.Decode(buffer, false, elemLen.mValue);
            if (elemLen.mValue == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC); // consume extra end-of-content octets
            }
        }
        // Bytes left here are checked against the three known tags. A match means an element
        // repeated or out of order and throws Asn1SeqOrderException. Anything else is read
        // component by component into extElem1 until the context is used up.
        if (!context.Expired()) {
            Asn1Tag peekTag = buffer.PeekTag();
            if (peekTag.Equals(0x00,0x00,0x02) ||
                peekTag.Equals(0x00,0x20,0x10) ||
                peekTag.Equals(0x80,0x20,0x00)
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
        // Only the explicit form owns the SEQUENCE header here, so only then is its end-of-content
        // pair consumed.
        if (explicitTagging && totalLength == INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);  // match end-of-content
        }
    }

    /// <summary>
    /// iAppointmentContactState and lineForwardProfile must be set, or the call throws
    /// NullReferenceException. Parts are written last to first, with each tag and length after the
    /// content it measures.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        if( extElem1 != null ) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }
        if( seqFilters != null ) {
            encodeLength = seqFilters.Encode(buffer, false);
            totalLength += encodeLength;
            // The [0] header wraps the filter content, so both sizes count. For example, 10
            // content bytes get tag 0xA0 and a one-byte length, adding 12 in all.
            totalLength += buffer.EncodeTagAndLength(0x80,0x20,0x00,encodeLength);
        }
        encodeLength = lineForwardProfile.Encode(buffer, true);
        totalLength += encodeLength;
        encodeLength = iAppointmentContactState.Encode(buffer, true);
        totalLength += encodeLength;
        // Pass false when the caller adds its own tag; the return value then covers only the
        // content.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }
        return totalLength;
    }

    /// <summary>
    /// Nested values print one level deeper than this block, and null fields are skipped.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if( iAppointmentContactState != null ) {
            iAppointmentContactState.Print(_out, "iAppointmentContactState", _level + 1);
        }
        if( lineForwardProfile != null ) {
            lineForwardProfile.Print(_out, "lineForwardProfile", _level + 1);
        }
        if( seqFilters != null ) {
            seqFilters.Print(_out, "seqFilters", _level + 1);
        }
        if( extElem1 != null ) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // AsnAppointmentForwardEntry
} // namespace
