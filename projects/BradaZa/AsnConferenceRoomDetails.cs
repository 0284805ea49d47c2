namespace BradaZa {
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// The room ID, web link and dial-in numbers are required on both decode and encode. The title, PIN
/// and optionalParams may be null.
/// </summary>
public class AsnConferenceRoomDetails : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomID;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomWebLink;
    public UTF8StringList    u8sDialinNumbers;
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomTitle;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sDialinPin;    /* optionally present */
    public AsnOptionalParameters    optionalParams;    /* optionally present */

    public AsnConferenceRoomDetails() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnConferenceRoomDetails( Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomID_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomWebLink_,
            UTF8StringList    u8sDialinNumbers_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomTitle_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sDialinPin_,
            AsnOptionalParameters    optionalParams_) {
        u8sRoomID    = u8sRoomID_;
        u8sRoomWebLink    = u8sRoomWebLink_;
        u8sDialinNumbers    = u8sDialinNumbers_;
        u8sRoomTitle    = u8sRoomTitle_;
        u8sDialinPin    = u8sDialinPin_;
        optionalParams    = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public AsnConferenceRoomDetails( Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomID_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    u8sRoomWebLink_,
            UTF8StringList    u8sDialinNumbers_) {
        u8sRoomID    = u8sRoomID_;
        u8sRoomWebLink    = u8sRoomWebLink_;
        u8sDialinNumbers    = u8sDialinNumbers_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// The title and PIN are always wrapped here, so both are encoded even when the string passed
    /// in is null.
    /// </summary>
    public AsnConferenceRoomDetails(String u8sRoomID_,
            String u8sRoomWebLink_,
            UTF8StringList    u8sDialinNumbers_,
            String u8sRoomTitle_,
            String u8sDialinPin_,
            AsnOptionalParameters    optionalParams_) {
        u8sRoomID    = new Asn1UTF8String(u8sRoomID_);
        u8sRoomWebLink    = new Asn1UTF8String(u8sRoomWebLink_);
        u8sDialinNumbers    = u8sDialinNumbers_;
        u8sRoomTitle    = new Asn1UTF8String(u8sRoomTitle_);
        u8sDialinPin    = new Asn1UTF8String(u8sDialinPin_);
        optionalParams    = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// This constructor leaves the title, PIN and optionalParams null, so those fields are left out
    /// of the encoding.
    /// </summary>
    public AsnConferenceRoomDetails(String u8sRoomID_,
            String u8sRoomWebLink_,
            UTF8StringList    u8sDialinNumbers_) {
        u8sRoomID    = new Asn1UTF8String(u8sRoomID_);
        u8sRoomWebLink    = new Asn1UTF8String(u8sRoomWebLink_);
        u8sDialinNumbers    = u8sDialinNumbers_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public void Init() {
        u8sRoomID = null;
        u8sRoomWebLink = null;
        u8sDialinNumbers = null;
        u8sRoomTitle = null;
        u8sDialinPin = null;
        optionalParams = null;
    }

/**
 * Decode AsnConferenceRoomDetails type from the specified buffer.
 *
 * @param buffer    Data buffer from which to decode the value as a BER stream.
 * @param explicitTagging  A flag indicating whether or not to expect
 *      explicit tagging of the type.  Normally, this should be
 *      TRUE except when this type represents an IMPLICIT
 *      encoding or a primitive or collection type.  If TRUE,
 *      tag and length are expected in the encoding.  If FALSE,
 *      tag and length will not be expected in the encoding.  This
 *      should be FALSE when an ANY or OpenType is encoded since the
 *      value is used to determine if explicit tagging was used
 *      in the ANY or OpenType encoding.
 * @param implicitLength  The length of the type if the tag is implicit.
 *      It is not used (and should be zero) if explicitTagging is TRUE
 *      or if this is an untagged primitive or collection type.
 *
 * @exception Com.Garlabex.Asn1.Runtime.Asn1Exception  Thrown if an exception occurs
 *      while decoding.
*/

    public override void Decode( Asn1BerDecodeBuffer    buffer, bool explicitTagging, int implicitLength) {
        int totalLen = explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        // Required elements are matched in fixed order. A missing room ID, web link or dial-in
        // list throws Asn1MissingRequiredException and stops the decode at that point.
        Asn1BerDecodeContext    context  = new Asn1BerDecodeContext(buffer, totalLen);
        IntHolder l = new IntHolder();


/* decode field fld_0 */

        if (context.MatchElemTag(0x0, 0, 12, l, false)) {
            // The room ID and web link both use the universal UTF8String tag 12, so only their
            // position tells them apart. Swapping or reordering these two lines would silently
            // exchange their values.
            u8sRoomID = new Asn1UTF8String();
            ((Asn1Type)u8sRoomID).Decode(buffer, true, l.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

/* decode field fld_1 */

        if (context.MatchElemTag(0x0, 0, 12, l, false)) {
            u8sRoomWebLink = new Asn1UTF8String();
            ((Asn1Type)u8sRoomWebLink).Decode(buffer, true, l.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

/* decode field fld_2 */

        if (context.MatchElemTag(0x0, 0x20, 16, l, false)) {
            // Universal tag 16 is constructed SEQUENCE. The list is decoded with explicitTagging
            // true, so it reads its own header.
            u8sDialinNumbers = new UTF8StringList();
            ((Asn1Type)u8sDialinNumbers).Decode(buffer, true, l.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

/* decode field fld_3 */

        if (context.MatchElemTag(0x80, 0, 0, l, true)) {
            // From this point on, the optional elements use context tags [0] to [2]. These tags do
            // not clash with the universal tags of the required fields.
            u8sRoomTitle = new Asn1UTF8String();
            ((Asn1Type)u8sRoomTitle).Decode(buffer, false, l.mValue);
        }

/* decode field fld_4 */

        if (context.MatchElemTag(0x80, 0, 1, l, true)) {
            u8sDialinPin = new Asn1UTF8String();
            ((Asn1Type)u8sDialinPin).Decode(buffer, false, l.mValue);
        }

/* decode field fld_5 */

        if (context.MatchElemTag(0x80, 0x20, 2, l, true)) {
            optionalParams = new AsnOptionalParameters();
            ((Asn1Type)optionalParams).Decode(buffer, false, l.mValue);
            // The constructed tag [2] may use indefinite length. Its end-of-contents marker must
            // be consumed here, or the outer decode would see leftover bytes.
            if (l.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        if (explicitTagging) {
            if (totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

    }   // Decode()


/**
 * Encode AsnConferenceRoomDetails type to the specified buffer.
 *
 * @param buffer    Data output buffer to which to encode the value as a
 *      BER stream.
 * @param explicitTagging  A flag indicating whether or not to encode
 *      explicit tagging of the type.  Normally, this should be
 *      TRUE except when this type is an untagged primitive or
 *      collection type.  If TRUE, tag and length will be encoded
 *      for the type.
 *
 * @return The length of the encoded type component.
 *
 * @exception Com.Garlabex.Asn1.Runtime.Asn1Exception  Thrown if an exception occurs
 *      while encoding.
*/

    public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging)    {
        int _len = 0;
        int __length;


/* encode optionalParams */

        if (optionalParams != null) {
            __length = ((Asn1Type)optionalParams).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0x20, 2, __length);
        }

/* encode u8sDialinPin */

        if (u8sDialinPin != null) {
            __length = ((Asn1Type)u8sDialinPin).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 1, __length);
        }

/* encode u8sRoomTitle */

        if (u8sRoomTitle != null) {
            __length = ((Asn1Type)u8sRoomTitle).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 0, __length);
        }

/* encode u8sDialinNumbers */

        __length = ((Asn1Type)u8sDialinNumbers).Encode(buffer, true);
        _len += __length;

/* encode u8sRoomWebLink */

        __length = ((Asn1Type)u8sRoomWebLink).Encode(buffer, true);
        _len += __length;

/* encode u8sRoomID */

        __length = ((Asn1Type)u8sRoomID).Encode(buffer, true);
        _len += __length;

        if (explicitTagging) {
            // The SEQUENCE length covers the required and optional fields written above, and it is
            // prepended last because the buffer fills back to front.
            _len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _len);
        }

        return _len;

    } // Encode


/**
 * Print out ASN value to the specified writer.
 *
 * @param _out  Output object to which to write the output.
 * @param _varName  Current variable name to be output with the type's
 *      values.
 * @param _level  Indent level to help format output.
*/

    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (u8sRoomID != null)
            ((Asn1Type)u8sRoomID).Print(_out, "u8sRoomID", _level + 1);
        if (u8sRoomWebLink != null)
            ((Asn1Type)u8sRoomWebLink).Print(_out, "u8sRoomWebLink", _level + 1);
        if (u8sDialinNumbers != null)
            ((Asn1Type)u8sDialinNumbers).Print(_out, "u8sDialinNumbers", _level + 1);
        if (u8sRoomTitle != null)
            ((Asn1Type)u8sRoomTitle).Print(_out, "u8sRoomTitle", _level + 1);
        if (u8sDialinPin != null)
            ((Asn1Type)u8sDialinPin).Print(_out, "u8sDialinPin", _level + 1);
        if (optionalParams != null)
            ((Asn1Type)optionalParams).Print(_out, "optionalParams", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    } // Print

} // AsnConferenceRoomDetails



} // end of namespace BradaZa
