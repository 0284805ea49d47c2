/*
 * Defines three ASN.1 SEQUENCE types that convert between objects and BER bytes. Two are alert
 * arguments that carry call and endpoint identifiers, a URI, a content type, a body and an
 * optional [0] capabilities string; the third is a pair of call and endpoint identifiers. Each
 * Decode calls Init, reads the required members in a fixed order through an Asn1BerDecodeContext
 * bounded by the outer length, then the optional [0] member, then gathers any leftover elements
 * into an open extension. Encode visits the same members in reverse and adds the SEQUENCE header
 * last, returning the byte count.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
/// <summary>
/// The body is an OCTET STRING (universal tag 4), so raw bytes are carried unchanged. The sibling
/// Ex type holds the body as a UTF8String instead.
/// </summary>
public class AsnAVAlertArgument : Asn1Type {
  /// <summary>
  /// Leaves every member null. Decode fills them, or the caller must set the six required ones
  /// before calling Encode.
  /// </summary>
  public AsnAVAlertArgument () {
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  public AsnAVAlertArgument (Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, Asn1UTF8String u8sCaps_) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    u8sCaps = u8sCaps_;
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Same as the seven-argument form but leaves u8sCaps null, so Encode omits the optional [0]
  /// element.
  /// </summary>
  public AsnAVAlertArgument (Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Wraps each string in a new Asn1UTF8String and the body bytes in an Asn1OctetString.
  /// </summary>
  public AsnAVAlertArgument (String u8sCallID_, String endpointIDTo_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, Byte[] u8sBody_, String u8sCaps_) {
    u8sCallID = new Asn1UTF8String (u8sCallID_);
    endpointIDTo = new Asn1UTF8String (endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1OctetString (u8sBody_);
    u8sCaps = new Asn1UTF8String (u8sCaps_);
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  public AsnAVAlertArgument (String u8sCallID_, String endpointIDTo_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, Byte[] u8sBody_) {
    u8sCallID = new Asn1UTF8String (u8sCallID_);
    endpointIDTo = new Asn1UTF8String (endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1OctetString (u8sBody_);
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public Asn1UTF8String u8sCallID;
  public Asn1UTF8String endpointIDTo;
  public Asn1UTF8String endpointIDFrom;
  public Asn1UTF8String u8sUriTo;
  public Asn1UTF8String u8sContentType;
  public Asn1OctetString u8sBody;
  /// <summary>
  /// Optional. When null it is neither encoded nor printed, and Decode leaves it null if no [0]
  /// element follows the body.
  /// </summary>
  public Asn1UTF8String u8sCaps;
  /// <summary>
  /// Holds elements that follow the known members, so that unknown additions survive a decode and
  /// re-encode. It is null when nothing follows.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Clears every member so that a reused instance keeps nothing from an earlier decode. This
  /// matters because optional members are assigned only when present.
  /// </summary>
  public void Init () {
    u8sCallID = null;
    endpointIDTo = null;
    endpointIDFrom = null;
    u8sUriTo = null;
    u8sContentType = null;
    u8sBody = null;
    u8sCaps = null;
    extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLen;
    IntHolder elemLen = new IntHolder ();
    Asn1BerDecodeContext dcontext;

    // With explicit tagging the SEQUENCE tag is read here and its length is returned. Otherwise
    // the caller has already consumed the tag and passes the length in.
    totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    // The context tracks how much of totalLen is left. It stops MatchElemTag and Expired from
    // reading past this SEQUENCE into the elements that follow it.
    dcontext = new Asn1BerDecodeContext (buffer, totalLen);

    // Universal tag 12 is UTF8String. The five string members share this tag, so position alone
    // tells them apart and the order of these blocks must match the encoder.
    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sCallID
       u8sCallID = new Asn1UTF8String ();
       u8sCallID.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // endpointIDTo
       endpointIDTo = new Asn1UTF8String ();
       endpointIDTo.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // endpointIDFrom
       endpointIDFrom = new Asn1UTF8String ();
       endpointIDFrom.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sUriTo
       u8sUriTo = new Asn1UTF8String ();
       u8sUriTo.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sContentType
       u8sContentType = new Asn1UTF8String ();
       u8sContentType.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    // Universal tag 4 is OCTET STRING. A UTF8String body here fails the match and raises the
    // missing-required exception.
    if (dcontext.MatchElemTag (0x00, 0, 4, elemLen, false)) { // u8sBody
       u8sBody = new Asn1OctetString ();
       u8sBody.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    // Context tag [0] replaces the UTF8String tag (implicit tagging). That is why Decode is told
    // not to expect an explicit tag. No exception follows on a miss, because the member is
    // optional.
    if (dcontext.MatchElemTag (0x80, 0, 0, elemLen, true)) { // [0] u8sCaps
       u8sCaps = new Asn1UTF8String ();
       u8sCaps.Decode (buffer, false, elemLen.mValue);
    }

    // Bytes left inside the SEQUENCE after the optional member are either out-of-order root
    // elements or extensions.
    if (!dcontext.Expired ()) {
       Asn1Tag tag = buffer.PeekTag ();
       // A leftover tag 12, 4 or [0] means a known member appears again or out of place. It is
       // rejected here instead of being taken as an extension.
       if (tag.Equals (0x00, 0, 12) || tag.Equals (0x00, 0, 4) || tag.Equals (0x80, 0, 0))
          throw new Asn1SeqOrderException ();

       extElem1 = new Asn1OpenExt ();
       // Every remaining component is read into extElem1 until the SEQUENCE length is used up.
       while (!dcontext.Expired ()) {
          extElem1.DecodeComponent (buffer);
       }
    }
    else
       extElem1 = null;

   // When MatchTag returned -9999, the contents are closed by an end-of-contents tag. It must be
   // consumed here so that the buffer is left just past this value.
   if (explicitTagging && totalLen == -9999) {
     MatchTag (buffer, Asn1Tag.EOC);
   }
  }

  /// <summary>
  /// Members are encoded last-first and the SEQUENCE header is added after them. The buffer
  /// therefore fills from the end toward the front, and totalLen is known before the header is
  /// written.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, len;

    if (extElem1 != null) {
       len = extElem1.Encode (buffer, false);
       totalLen += len;
    }

    // The string is encoded without its own tag, then the [0] tag and length are put in front. For
    // "v1" that is 2 content bytes plus 2 header bytes, so 4 bytes in all.
    if (u8sCaps != null) {
       len = u8sCaps.Encode (buffer, false);
       totalLen += len;
       totalLen += buffer.EncodeTagAndLength(0x80, 0, 0, len);
    }

    // The required members are dereferenced without null checks, so all six must be set before
    // calling Encode.
    len = u8sBody.Encode (buffer, true); // u8sBody
    totalLen += len;

    len = u8sContentType.Encode (buffer, true); // u8sContentType
    totalLen += len;

    len = u8sUriTo.Encode (buffer, true); // u8sUriTo
    totalLen += len;

    len = endpointIDFrom.Encode (buffer, true); // endpointIDFrom
    totalLen += len;

    len = endpointIDTo.Encode (buffer, true); // endpointIDTo
    totalLen += len;

    len = u8sCallID.Encode (buffer, true); // u8sCallID
    totalLen += len;

    // Only with explicit tagging is the SEQUENCE tag and length added. Without it, the returned
    // count covers the contents alone and the caller supplies the outer tag.
    if (explicitTagging) {
       totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }

    return totalLen;
  }

  /// <summary>
  /// Writes the name and an opening brace at _level, then each non-null member one level deeper,
  /// then the closing brace. Missing members are skipped silently.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level); _out.WriteLine (_varName +" {");
    if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level + 1);
    if (endpointIDTo != null) endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
    if (endpointIDFrom != null) endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
    if (u8sUriTo != null) u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
    if (u8sContentType != null) u8sContentType.Print(_out, "u8sContentType", _level + 1);
    if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
    if (u8sCaps != null) u8sCaps.Print(_out, "u8sCaps", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }
}

/// <summary>
/// Matches AsnAVAlertArgument in layout and member order, except that the body is a UTF8String (tag
/// 12) rather than an OCTET STRING.
/// </summary>
public class AsnAVAlertExArgument : Asn1Type {
  public AsnAVAlertExArgument () {
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  public AsnAVAlertExArgument (Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_, Asn1UTF8String u8sCaps_) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    u8sCaps = u8sCaps_;
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Leaves u8sCaps null, so Encode writes no [0] element.
  /// </summary>
  public AsnAVAlertExArgument (Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1UTF8String u8sBody_) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Every argument, the body included, is wrapped in a new Asn1UTF8String.
  /// </summary>
  public AsnAVAlertExArgument (String u8sCallID_, String endpointIDTo_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, String u8sBody_, String u8sCaps_) {
    u8sCallID = new Asn1UTF8String (u8sCallID_);
    endpointIDTo = new Asn1UTF8String (endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1UTF8String (u8sBody_);
    u8sCaps = new Asn1UTF8String (u8sCaps_);
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  public AsnAVAlertExArgument (String u8sCallID_, String endpointIDTo_, String endpointIDFrom_, String u8sUriTo_, String u8sContentType_, String u8sBody_) {
    u8sCallID = new Asn1UTF8String (u8sCallID_);
    endpointIDTo = new Asn1UTF8String (endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String (endpointIDFrom_);
    u8sUriTo = new Asn1UTF8String (u8sUriTo_);
    u8sContentType = new Asn1UTF8String (u8sContentType_);
    u8sBody = new Asn1UTF8String (u8sBody_);
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public Asn1UTF8String u8sCallID;
  public Asn1UTF8String endpointIDTo;
  public Asn1UTF8String endpointIDFrom;
  public Asn1UTF8String u8sUriTo;
  public Asn1UTF8String u8sContentType;
  /// <summary>
  /// Sharing tag 12 with the members before it, the body is placed only by being the sixth
  /// UTF8String.
  /// </summary>
  public Asn1UTF8String u8sBody;
  public Asn1UTF8String u8sCaps;
  public Asn1OpenExt extElem1;

  public void Init () {
    u8sCallID = null;
    endpointIDTo = null;
    endpointIDFrom = null;
    u8sUriTo = null;
    u8sContentType = null;
    u8sBody = null;
    u8sCaps = null;
    extElem1 = null;
  }

  /// <summary>
  /// Follows the same steps as AsnAVAlertArgument.Decode, except that the sixth required element is
  /// matched as tag 12.
  /// </summary>
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLen;
    IntHolder elemLen = new IntHolder ();
    Asn1BerDecodeContext dcontext;

    totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    dcontext = new Asn1BerDecodeContext (buffer, totalLen);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sCallID
       u8sCallID = new Asn1UTF8String ();
       u8sCallID.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // endpointIDTo
       endpointIDTo = new Asn1UTF8String ();
       endpointIDTo.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // endpointIDFrom
       endpointIDFrom = new Asn1UTF8String ();
       endpointIDFrom.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sUriTo
       u8sUriTo = new Asn1UTF8String ();
       u8sUriTo.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sContentType
       u8sContentType = new Asn1UTF8String ();
       u8sContentType.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    // A body sent as an OCTET STRING (tag 4) does not match here and raises the missing-required
    // exception.
    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sBody
       u8sBody = new Asn1UTF8String ();
       u8sBody.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x80, 0, 0, elemLen, true)) { // [0] u8sCaps
       u8sCaps = new Asn1UTF8String ();
       u8sCaps.Decode (buffer, false, elemLen.mValue);
    }

    if (!dcontext.Expired ()) {
       Asn1Tag tag = buffer.PeekTag ();
       // Tag 4 is not checked here, because no member of this type uses it. A leftover OCTET
       // STRING is therefore kept as an extension.
       if (tag.Equals (0x00, 0, 12) || tag.Equals (0x80, 0, 0))
          throw new Asn1SeqOrderException ();

       extElem1 = new Asn1OpenExt ();
       while (!dcontext.Expired ()) {
          extElem1.DecodeComponent (buffer);
       }
    }
    else
       extElem1 = null;

   // Consumes the closing end-of-contents tag when the outer length came back as -9999.
   if (explicitTagging && totalLen == -9999) {
     MatchTag (buffer, Asn1Tag.EOC);
   }
  }

  /// <summary>
  /// Encodes from last member to first and adds the SEQUENCE header last. The six required members
  /// must be non-null.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, len;

    if (extElem1 != null) {
       len = extElem1.Encode (buffer, false);
       totalLen += len;
    }

    // The [0] header goes in front of the untagged string content, so it lands just before it in
    // the output.
    if (u8sCaps != null) {
       len = u8sCaps.Encode (buffer, false);
       totalLen += len;
       totalLen += buffer.EncodeTagAndLength(0x80, 0, 0, len);
    }

    len = u8sBody.Encode (buffer, true); // u8sBody
    totalLen += len;

    len = u8sContentType.Encode (buffer, true); // u8sContentType
    totalLen += len;

    len = u8sUriTo.Encode (buffer, true); // u8sUriTo
    totalLen += len;

    len = endpointIDFrom.Encode (buffer, true); // endpointIDFrom
    totalLen += len;

    len = endpointIDTo.Encode (buffer, true); // endpointIDTo
    totalLen += len;

    len = u8sCallID.Encode (buffer, true); // u8sCallID
    totalLen += len;

    if (explicitTagging) {
       totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }

    return totalLen;
  }

  /// <summary>
  /// Prints an indented block, skipping any null member.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level); _out.WriteLine (_varName +" {");
    if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level + 1);
    if (endpointIDTo != null) endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
    if (endpointIDFrom != null) endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
    if (u8sUriTo != null) u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
    if (u8sContentType != null) u8sContentType.Print(_out, "u8sContentType", _level + 1);
    if (u8sBody != null) u8sBody.Print(_out, "u8sBody", _level + 1);
    if (u8sCaps != null) u8sCaps.Print(_out, "u8sCaps", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }
}

/// <summary>
/// A SEQUENCE of two required UTF8Strings followed by an open extension. It has no optional
/// members.
/// </summary>
public class AsnAVCallAndConnectionID : Asn1Type {
  public AsnAVCallAndConnectionID () {
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Stores the given objects as they are. Both must be non-null before Encode is called.
  /// </summary>
  public AsnAVCallAndConnectionID (Asn1UTF8String u8sCallID_, Asn1UTF8String u8sEndpointID_) {
    u8sCallID = u8sCallID_;
    u8sEndpointID = u8sEndpointID_;
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }
  /// <summary>
  /// Wraps both strings in new Asn1UTF8String objects.
  /// </summary>
  public AsnAVCallAndConnectionID (String u8sCallID_, String u8sEndpointID_) {
    u8sCallID = new Asn1UTF8String (u8sCallID_);
    u8sEndpointID = new Asn1UTF8String (u8sEndpointID_);
    SetKey (_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public Asn1UTF8String u8sCallID;
  public Asn1UTF8String u8sEndpointID;
  /// <summary>
  /// Null unless elements follow the two required strings in decoded input.
  /// </summary>
  public Asn1OpenExt extElem1;

  public void Init () {
    u8sCallID = null;
    u8sEndpointID = null;
    extElem1 = null;
  }

  /// <summary>
  /// Reads two tag 12 elements in order, failing with the missing-required exception if either is
  /// absent, then treats any remainder as extensions.
  /// </summary>
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int totalLen;
    IntHolder elemLen = new IntHolder ();
    Asn1BerDecodeContext dcontext;

    totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init ();
    dcontext = new Asn1BerDecodeContext (buffer, totalLen);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sCallID
       u8sCallID = new Asn1UTF8String ();
       u8sCallID.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (dcontext.MatchElemTag (0x00, 0, 12, elemLen, false)) { // u8sEndpointID
       u8sEndpointID = new Asn1UTF8String ();
       u8sEndpointID.Decode (buffer, true, elemLen.mValue);
    }
    else
       throw new Asn1MissingRequiredException (buffer);

    if (!dcontext.Expired ()) {
       Asn1Tag tag = buffer.PeekTag ();
       // A third UTF8String is taken as a misplaced root element, not an extension, and is
       // rejected.
       if (tag.Equals (0x00, 0, 12))
          throw new Asn1SeqOrderException ();

       extElem1 = new Asn1OpenExt ();
       while (!dcontext.Expired ()) {
          extElem1.DecodeComponent (buffer);
       }
    }
    else
       extElem1 = null;

   // When MatchTag returned -9999, the trailing end-of-contents tag is consumed so that the buffer
   // ends past this value.
   if (explicitTagging && totalLen == -9999) {
     MatchTag (buffer, Asn1Tag.EOC);
   }
  }

  /// <summary>
  /// Worked example with short-form lengths: callID "ab" takes 2+2=4 bytes and endpoint "xyz" takes
  /// 2+3=5, giving 9. The explicit SEQUENCE header adds 2, so Encode returns 11.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLen = 0, len;

    if (extElem1 != null) {
       len = extElem1.Encode (buffer, false);
       totalLen += len;
    }

    // The endpoint is encoded before the call ID because the buffer fills backward, so the call ID
    // comes first in the output.
    len = u8sEndpointID.Encode (buffer, true); // u8sEndpointID
    totalLen += len;

    len = u8sCallID.Encode (buffer, true); // u8sCallID
    totalLen += len;

    if (explicitTagging) {
       totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
    }

    return totalLen;
  }

  /// <summary>
  /// Writes the two identifiers and any extension inside a brace block, one level deeper than
  /// _level.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level); _out.WriteLine (_varName +" {");
    if (u8sCallID != null) u8sCallID.Print(_out, "u8sCallID", _level + 1);
    if (u8sEndpointID != null) u8sEndpointID.Print(_out, "u8sEndpointID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }
}
}
