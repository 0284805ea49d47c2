namespace BradaZa {
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// All ten fields are optional. A value with every field null encodes as an empty SEQUENCE and
/// decodes back to all nulls.
/// </summary>
public class AsnConferencePartyState : Com.Garlabex.Asn1.Runtime.Asn1Type {

    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bMuted;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bModerator;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bTalking;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    audioCodec;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    videoCodec;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String    desktopCodec;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingAudio;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingVideo;    /* optionally present */
    public Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingDesktop;    /* optionally present */
    public AsnOptionalParameters    optionalParams;    /* optionally present */

    public AsnConferencePartyState() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Fields are stored as given, and a null argument leaves that field out of the encoding.
    /// </summary>
    public AsnConferencePartyState( Com.Garlabex.Asn1.Runtime.Asn1Boolean    bMuted_,
            Com.Garlabex.Asn1.Runtime.Asn1Boolean    bModerator_,
            Com.Garlabex.Asn1.Runtime.Asn1Boolean    bTalking_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    audioCodec_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    videoCodec_,
            Com.Garlabex.Asn1.Runtime.Asn1UTF8String    desktopCodec_,
            Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingAudio_,
            Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingVideo_,
            Com.Garlabex.Asn1.Runtime.Asn1Boolean    bProvidingDesktop_,
            AsnOptionalParameters    optionalParams_) {
        bMuted    = bMuted_;
        bModerator    = bModerator_;
        bTalking    = bTalking_;
        audioCodec    = audioCodec_;
        videoCodec    = videoCodec_;
        desktopCodec    = desktopCodec_;
        bProvidingAudio    = bProvidingAudio_;
        bProvidingVideo    = bProvidingVideo_;
        bProvidingDesktop    = bProvidingDesktop_;
        optionalParams    = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Every field is wrapped here, so every field is present when encoded. Because each string is
    /// wrapped whether or not it is null, a null string still produces a field object rather than
    /// an absent field.
    /// </summary>
    public AsnConferencePartyState(bool bMuted_,
            bool bModerator_,
            bool bTalking_,
            String audioCodec_,
            String videoCodec_,
            String desktopCodec_,
            bool bProvidingAudio_,
            bool bProvidingVideo_,
            bool bProvidingDesktop_,
            AsnOptionalParameters    optionalParams_) {
        bMuted    = new Asn1Boolean(bMuted_);
        bModerator    = new Asn1Boolean(bModerator_);
        bTalking    = new Asn1Boolean(bTalking_);
        audioCodec    = new Asn1UTF8String(audioCodec_);
        videoCodec    = new Asn1UTF8String(videoCodec_);
        desktopCodec    = new Asn1UTF8String(desktopCodec_);
        bProvidingAudio    = new Asn1Boolean(bProvidingAudio_);
        bProvidingVideo    = new Asn1Boolean(bProvidingVideo_);
        bProvidingDesktop    = new Asn1Boolean(bProvidingDesktop_);
        optionalParams    = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public void Init() {
        bMuted = null;
        bModerator = null;
        bTalking = null;
        audioCodec = null;
        videoCodec = null;
        desktopCodec = null;
        bProvidingAudio = null;
        bProvidingVideo = null;
        bProvidingDesktop = null;
        optionalParams = null;
    }

/**
 * Decode AsnConferencePartyState type from the specified buffer.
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
        // When explicitTagging is false, the caller must supply the content length because no
        // SEQUENCE tag is read. A totalLen of -9999 marks an indefinite-length encoding that ends
        // in an end-of-contents marker.
        int totalLen = explicitTagging ?
          MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Init() must run before any field is read. Fields absent from this message then stay null
        // instead of keeping values from an earlier decode of the same object.
        Init();

        // The context limits element matching to totalLen bytes, so a field can match only inside
        // this SEQUENCE. Fields are tried in tag order 0 to 8, then 9; a field that arrives out of
        // that order does not match its slot.
        Asn1BerDecodeContext    context  = new Asn1BerDecodeContext(buffer, totalLen);
        IntHolder l = new IntHolder();


/* decode field fld_0 */

        if (context.MatchElemTag(0x80, 0, 0, l, true)) {
            // Context tag [0] is primitive (0x80 with no constructed bit). The element is decoded
            // with explicitTagging false so the already-matched tag is not read a second time.
            bMuted = new Asn1Boolean();
            ((Asn1Type)bMuted).Decode(buffer, false, l.mValue);
        }

/* decode field fld_1 */

        if (context.MatchElemTag(0x80, 0, 1, l, true)) {
            bModerator = new Asn1Boolean();
            ((Asn1Type)bModerator).Decode(buffer, false, l.mValue);
        }

/* decode field fld_2 */

        if (context.MatchElemTag(0x80, 0, 2, l, true)) {
            bTalking = new Asn1Boolean();
            ((Asn1Type)bTalking).Decode(buffer, false, l.mValue);
        }

/* decode field fld_3 */

        if (context.MatchElemTag(0x80, 0, 3, l, true)) {
            audioCodec = new Asn1UTF8String();
            ((Asn1Type)audioCodec).Decode(buffer, false, l.mValue);
        }

/* decode field fld_4 */

        if (context.MatchElemTag(0x80, 0, 4, l, true)) {
            videoCodec = new Asn1UTF8String();
            ((Asn1Type)videoCodec).Decode(buffer, false, l.mValue);
        }

/* decode field fld_5 */

        if (context.MatchElemTag(0x80, 0, 5, l, true)) {
            desktopCodec = new Asn1UTF8String();
            ((Asn1Type)desktopCodec).Decode(buffer, false, l.mValue);
        }

/* decode field fld_6 */

        if (context.MatchElemTag(0x80, 0, 6, l, true)) {
            bProvidingAudio = new Asn1Boolean();
            ((Asn1Type)bProvidingAudio).Decode(buffer, false, l.mValue);
        }

/* decode field fld_7 */

        if (context.MatchElemTag(0x80, 0, 7, l, true)) {
            bProvidingVideo = new Asn1Boolean();
            ((Asn1Type)bProvidingVideo).Decode(buffer, false, l.mValue);
        }

/* decode field fld_8 */

        if (context.MatchElemTag(0x80, 0, 8, l, true)) {
            bProvidingDesktop = new Asn1Boolean();
            ((Asn1Type)bProvidingDesktop).Decode(buffer, false, l.mValue);
        }

/* decode field fld_9 */

        if (context.MatchElemTag(0x80, 0x20, 9, l, true)) {
            // Tag [9] is constructed (0x20), so its content can use indefinite length. In that
            // case the content is followed by an end-of-contents marker, which is consumed here.
            optionalParams = new AsnOptionalParameters();
            ((Asn1Type)optionalParams).Decode(buffer, false, l.mValue);
            if (l.mValue == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        // The outer end-of-contents marker is consumed only when this type read its own SEQUENCE
        // header. With implicit tagging the caller owns that header and its terminator.
        if (explicitTagging) {
            if (totalLen == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

    }   // Decode()


/**
 * Encode AsnConferencePartyState type to the specified buffer.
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
        // The BER encode buffer is filled back to front. Fields are therefore written from the
        // last tag [9] down to [0], and each tag and length is written after its content. The
        // result is ascending tag order with each length known before its header is emitted.
        int _len = 0;
        int __length;


/* encode optionalParams */

        if (optionalParams != null) {
            // Content is encoded without its own tag, then the context tag is prepended. For
            // example, a boolean gives 1 content byte plus 2 header bytes, adding 3 to _len.
            __length = ((Asn1Type)optionalParams).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0x20, 9, __length);
        }

/* encode bProvidingDesktop */

        if (bProvidingDesktop != null) {
            __length = ((Asn1Type)bProvidingDesktop).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 8, __length);
        }

/* encode bProvidingVideo */

        if (bProvidingVideo != null) {
            __length = ((Asn1Type)bProvidingVideo).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 7, __length);
        }

/* encode bProvidingAudio */

        if (bProvidingAudio != null) {
            __length = ((Asn1Type)bProvidingAudio).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 6, __length);
        }

/* encode desktopCodec */

        if (desktopCodec != null) {
            __length = ((Asn1Type)desktopCodec).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 5, __length);
        }

/* encode videoCodec */

        if (videoCodec != null) {
            __length = ((Asn1Type)videoCodec).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 4, __length);
        }

/* encode audioCodec */

        if (audioCodec != null) {
            __length = ((Asn1Type)audioCodec).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 3, __length);
        }

/* encode bTalking */

        if (bTalking != null) {
            __length = ((Asn1Type)bTalking).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 2, __length);
        }

/* encode bModerator */

        if (bModerator != null) {
            __length = ((Asn1Type)bModerator).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 1, __length);
        }

/* encode bMuted */

        if (bMuted != null) {
            __length = ((Asn1Type)bMuted).Encode(buffer, false);
            _len += __length;
            _len += buffer.EncodeTagAndLength(0x80, 0, 0, __length);
        }

        if (explicitTagging) {
            // _len counts all field bytes written so far, so the SEQUENCE header wraps exactly
            // these fields. For example, fields totalling 9 bytes get the header 30 09, and 11 is
            // returned.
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
        // Only non-null fields are printed, one indent level deeper than the enclosing braces.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (bMuted != null)
            ((Asn1Type)bMuted).Print(_out, "bMuted", _level + 1);
        if (bModerator != null)
            ((Asn1Type)bModerator).Print(_out, "bModerator", _level + 1);
        if (bTalking != null)
            ((Asn1Type)bTalking).Print(_out, "bTalking", _level + 1);
        if (audioCodec != null)
            ((Asn1Type)audioCodec).Print(_out, "audioCodec", _level + 1);
        if (videoCodec != null)
            ((Asn1Type)videoCodec).Print(_out, "videoCodec", _level + 1);
        if (desktopCodec != null)
            ((Asn1Type)desktopCodec).Print(_out, "desktopCodec", _level + 1);
        if (bProvidingAudio != null)
            ((Asn1Type)bProvidingAudio).Print(_out, "bProvidingAudio", _level + 1);
        if (bProvidingVideo != null)
            ((Asn1Type)bProvidingVideo).Print(_out, "bProvidingVideo", _level + 1);
        if (bProvidingDesktop != null)
            ((Asn1Type)bProvidingDesktop).Print(_out, "bProvidingDesktop", _level + 1);
        if (optionalParams != null)
            ((Asn1Type)optionalParams).Print(_out, "optionalParams", _level + 1);
        Indent(_out, _level);
        _out.WriteLine("}");
    } // Print

} // AsnConferencePartyState



} // end of namespace BradaZa
