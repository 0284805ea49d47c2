/*
 * Represents a BER SEQUENCE with four required fields, an INTEGER and then three UTF8Strings,
 * followed by three optional context-tagged fields and any unknown trailing components, which are
 * kept in extElem1. Each constructor fills some fields and calls SetKey with the same _rtkey.
 * Decode clears every field through Init, reads the components in declaration order and throws
 * when a required one is missing. Encode writes them in reverse order and needs the four required
 * fields set.
 */
namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

public class AsnAppsRegisterPushArgument : Asn1Type {
    public Asn1Integer iRegisterType;
    public Asn1UTF8String u8sDeviceID;
    public Asn1UTF8String u8sPushID;
    public Asn1UTF8String u8sPushChannelID;
    /// <summary>
    /// iEncryption, u8sPushIDVoIP and u8sPushChannelIDVoIP are optional. A null value means the
    /// field is absent, and on the wire these fields carry context tags [0], [1] and [2] in that
    /// order.
    /// </summary>
    public Asn1Integer iEncryption;
    public Asn1UTF8String u8sPushIDVoIP;
    public Asn1UTF8String u8sPushChannelIDVoIP;
    /// <summary>
    /// Collects every component found after the known fields during Decode and stays null when
    /// there are none. Encode writes it first, which places it after the known fields in the
    /// output.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnAppsRegisterPushArgument() {
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppsRegisterPushArgument(Asn1Integer iRegisterType_,
                                       Asn1UTF8String u8sDeviceID_,
                                       Asn1UTF8String u8sPushID_,
                                       Asn1UTF8String u8sPushChannelID_,
                                       Asn1Integer iEncryption_,
                                       Asn1UTF8String u8sPushIDVoIP_,
                                       Asn1UTF8String u8sPushChannelIDVoIP_) {
        iRegisterType = iRegisterType_;
        u8sDeviceID = u8sDeviceID_;
        u8sPushID = u8sPushID_;
        u8sPushChannelID = u8sPushChannelID_;
        iEncryption = iEncryption_;
        u8sPushIDVoIP = u8sPushIDVoIP_;
        u8sPushChannelIDVoIP = u8sPushChannelIDVoIP_;
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnAppsRegisterPushArgument(Asn1Integer iRegisterType_,
                                       Asn1UTF8String u8sDeviceID_,
                                       Asn1UTF8String u8sPushID_,
                                       Asn1UTF8String u8sPushChannelID_) {
        iRegisterType = iRegisterType_;
        u8sDeviceID = u8sDeviceID_;
        u8sPushID = u8sPushID_;
        u8sPushChannelID = u8sPushChannelID_;
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object, so all seven fields are non-null afterwards.
    /// </summary>
    public AsnAppsRegisterPushArgument(long iRegisterType_,
                                       string u8sDeviceID_,
                                       string u8sPushID_,
                                       string u8sPushChannelID_,
                                       long iEncryption_,
                                       string u8sPushIDVoIP_,
                                       string u8sPushChannelIDVoIP_) {
        iRegisterType = new Asn1Integer(iRegisterType_);
        u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
        u8sPushID = new Asn1UTF8String(u8sPushID_);
        u8sPushChannelID = new Asn1UTF8String(u8sPushChannelID_);
        iEncryption = new Asn1Integer(iEncryption_);
        u8sPushIDVoIP = new Asn1UTF8String(u8sPushIDVoIP_);
        u8sPushChannelIDVoIP = new Asn1UTF8String(u8sPushChannelIDVoIP_);
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps only the four required values, so the optional fields stay null and are left out of
    /// the encoding.
    /// </summary>
    public AsnAppsRegisterPushArgument(long iRegisterType_,
                                       string u8sDeviceID_,
                                       string u8sPushID_,
                                       string u8sPushChannelID_) {
        iRegisterType = new Asn1Integer(iRegisterType_);
        u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
        u8sPushID = new Asn1UTF8String(u8sPushID_);
        u8sPushChannelID = new Asn1UTF8String(u8sPushChannelID_);
            SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clears every field so a reused instance keeps nothing from an earlier decode. Decode relies
    /// on this, so optional fields missing from the new input read as null.
    /// </summary>
    public void Init() {
        {
            iRegisterType = null;
            u8sDeviceID = null;
            u8sPushID = null;
            u8sPushChannelID = null;
            iEncryption = null;
            u8sPushIDVoIP = null;
            u8sPushChannelIDVoIP = null;
            extElem1 = null;
        }
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the outer SEQUENCE tag is matched here and its length returned;
        // otherwise the caller passes the length in implicitLength.
        int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        Init();
        {       // decode SEQUENCE components

        // All element matches go through this context, which is bounded by totalLength. The
        // extension loop below stops when Expired reports the contents used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder l = new IntHolder();

        // Universal tag 2 is INTEGER. The four required fields must come first and in this order,
        // else Asn1MissingRequiredException is thrown.
        if (context.MatchElemTag((short)0, (short)0, 2, l, false)) {
            iRegisterType = new Asn1Integer();
            iRegisterType.Decode(buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Universal tag 12 is UTF8String. Three such fields follow one another, so they are told
        // apart only by position.
        if (context.MatchElemTag((short)0, (short)0, 12, l, false)) {
            u8sDeviceID = new Asn1UTF8String();
            u8sDeviceID.Decode(buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag((short)0, (short)0, 12, l, false)) {
            u8sPushID = new Asn1UTF8String();
            u8sPushID.Decode(buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag((short)0, (short)0, 12, l, false)) {
            u8sPushChannelID = new Asn1UTF8String();
            u8sPushChannelID.Decode(buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Context-specific tags (class 128) mark the optional fields. Each is decoded with
        // explicitTagging false and the length from the match, and an absent one simply stays
        // null.
        if (context.MatchElemTag((short)128, (short)0, 0, l, true)) {
            iEncryption = new Asn1Integer();
            iEncryption.Decode(buffer, false, l.mValue);
        }

        if (context.MatchElemTag((short)128, (short)0, 1, l, true)) {
            u8sPushIDVoIP = new Asn1UTF8String();
            u8sPushIDVoIP.Decode(buffer, false, l.mValue);
        }

        if (context.MatchElemTag((short)128, (short)0, 2, l, true)) {
            u8sPushChannelIDVoIP = new Asn1UTF8String();
            u8sPushChannelIDVoIP.Decode(buffer, false, l.mValue);
        }

        // Leftover elements are checked first, and a tag of a known field here means it came out
        // of order or twice. For example, input with [1] then [0] fails the [0] match, decodes
        // [1], fails the [2] match and then throws Asn1SeqOrderException on [0].
        if (!context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals((short)0, (short)0, 2) ||
                tag.Equals((short)0, (short)0, 12) ||
                tag.Equals((short)128, (short)0, 0) ||
                tag.Equals((short)128, (short)0, 1) ||
                tag.Equals((short)128, (short)0, 2)) {
                throw new Asn1SeqOrderException();
            }
            else {      // decode open type extensions

            // Any other tag starts the open extension part, and every remaining component up to
            // the end of the SEQUENCE goes into extElem1.
            extElem1 = new Asn1OpenExt ();
            while (!context.Expired())
                extElem1.DecodeComponent (buffer);

            }       // end decode open type extensions

        }
        else extElem1 = null;

        } // end decode SEQUENCE components
        // When MatchTag returned -9999, an end-of-contents tag must follow the components and is
        // matched here.
        if ((explicitTagging) && (totalLength == -9999)) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodedLength;
        {       // encode SEQUENCE components
        // Each value is written before its own tag and length, so the buffer fills back to front.
        // Components therefore go in reverse of the decode order, starting with the extensions.
        if (extElem1 != null) {
            encodedLength = extElem1.Encode(buffer, false);
            totalLength += encodedLength;
        }

        if (u8sPushChannelIDVoIP != null) {
            encodedLength = u8sPushChannelIDVoIP.Encode(buffer, false);
            totalLength += encodedLength;
            // Optional values are encoded without their own tag and then wrapped in their context
            // tag, the counterpart of the implicit decode above.
            totalLength += buffer.EncodeTagAndLength((short)128, (short)0, 2, encodedLength);
        }

        if (u8sPushIDVoIP != null) {
            encodedLength = u8sPushIDVoIP.Encode(buffer, false);
            totalLength += encodedLength;
            totalLength += buffer.EncodeTagAndLength((short)128, (short)0, 1, encodedLength);
        }

        if (iEncryption != null) {
            encodedLength = iEncryption.Encode(buffer, false);
            totalLength += encodedLength;
            totalLength += buffer.EncodeTagAndLength((short)128, (short)0, 0, encodedLength);
        }

        // The required fields are written unconditionally with their universal tags. Each must be
        // non-null, or Encode throws a NullReferenceException.
        encodedLength = u8sPushChannelID.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = u8sPushID.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = u8sDeviceID.Encode(buffer, true);
        totalLength += encodedLength;

        encodedLength = iRegisterType.Encode(buffer, true);
        totalLength += encodedLength;
        }       // end encode SEQUENCE components


        // The SEQUENCE header is added last so that it precedes the contents. For example, 30
        // bytes of contents take a 2-byte header, and 32 is returned.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// Only non-null fields are printed, one level deeper than the braces, so the output shows
    /// which optional fields are set.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        {
            if (iRegisterType != null) iRegisterType.Print(_out, "iRegisterType", _level + 1);
            if (u8sDeviceID != null) u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);
            if (u8sPushID != null) u8sPushID.Print(_out, "u8sPushID", _level + 1);
            if (u8sPushChannelID != null) u8sPushChannelID.Print(_out, "u8sPushChannelID", _level + 1);
            if (iEncryption != null) iEncryption.Print(_out, "iEncryption", _level + 1);
            if (u8sPushIDVoIP != null) u8sPushIDVoIP.Print(_out, "u8sPushIDVoIP", _level + 1);
            if (u8sPushChannelIDVoIP != null) u8sPushChannelIDVoIP.Print(_out, "u8sPushChannelIDVoIP", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
        }       // end print SEQUENCE components

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
} // namespace BradaZa
