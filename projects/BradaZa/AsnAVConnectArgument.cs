/*
 * Holds one BER SEQUENCE made of five UTF8String values, an INTEGER call type, an OCTET STRING
 * body, an optional [0]-tagged UTF8String and any unrecognised trailing components, and converts
 * it to and from bytes. Decode resets the fields with Init, matches each element in a fixed order
 * within the SEQUENCE length, throws for a missing mandatory element and collects leftovers into
 * extElem1. Encode writes the elements in reverse order into a back-filled buffer and, for
 * explicit tagging, adds the SEQUENCE header last. Print writes the non-null fields as an indented
 * tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
using static _UC_Server_Access_Protocol_AVValues;
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnAVConnectArgument : Asn1Type
{

  public Asn1UTF8String u8sCallID;
  public Asn1UTF8String endpointIDTo;
  public Asn1UTF8String connectedEndPointID;
  /// <summary>
  /// Carried as an ASN.1 INTEGER (universal tag 2); the String/long constructors wrap a plain long
  /// into it.
  /// </summary>
  public Asn1Integer callType;
  public Asn1UTF8String u8sUriTo;
  public Asn1UTF8String u8sContentType;
  /// <summary>
  /// Raw bytes rather than text: decoded from a universal OCTET STRING (tag 4), and the String
  /// constructors take it as a byte array.
  /// </summary>
  public Asn1OctetString u8sBody;
  /// <summary>
  /// Optional; sent under a primitive context tag [0] instead of the UTF8String tag, and null when
  /// absent.
  /// </summary>
  public Asn1UTF8String u8sCaps;
  /// <summary>
  /// Keeps unrecognised trailing components so Encode can write them back; null when there were
  /// none.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null; the mandatory ones must be set or decoded before Encode, which uses
  /// them without null checks.
  /// </summary>
  public AsnAVConnectArgument() {
    SetKey(_rtkey);
  }

  public AsnAVConnectArgument(
    Asn1UTF8String u8sCallID_ /* INIT VALUE */,
    Asn1UTF8String endpointIDTo_ /* INIT VALUE */,
    Asn1UTF8String connectedEndPointID_ /* INIT VALUE */,
    Asn1Integer callType_ /* INIT VALUE */,
    Asn1UTF8String u8sUriTo_ /* INIT VALUE */,
    Asn1UTF8String u8sContentType_ /* INIT VALUE */,
    Asn1OctetString u8sBody_ /* INIT VALUE */,
    Asn1UTF8String u8sCaps_ /* INIT VALUE */) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    connectedEndPointID = connectedEndPointID_;
    callType = callType_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    u8sCaps = u8sCaps_;
    SetKey(_rtkey);
  }

  /// <summary>
  /// Leaves u8sCaps null, so Encode writes no [0] element.
  /// </summary>
  public AsnAVConnectArgument(
    Asn1UTF8String u8sCallID_ /* INIT VALUE */,
    Asn1UTF8String endpointIDTo_ /* INIT VALUE */,
    Asn1UTF8String connectedEndPointID_ /* INIT VALUE */,
    Asn1Integer callType_ /* INIT VALUE */,
    Asn1UTF8String u8sUriTo_ /* INIT VALUE */,
    Asn1UTF8String u8sContentType_ /* INIT VALUE */,
    Asn1OctetString u8sBody_ /* INIT VALUE */) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    connectedEndPointID = connectedEndPointID_;
    callType = callType_;
    u8sUriTo = u8sUriTo_;
    u8sContentType = u8sContentType_;
    u8sBody = u8sBody_;
    SetKey(_rtkey);
  }

  /// <summary>
  /// Wraps the strings, the long and the byte array in new runtime objects.
  /// </summary>
  public AsnAVConnectArgument(
    String u8sCallID_ /* INIT VALUE */,
    String endpointIDTo_ /* INIT VALUE */,
    String connectedEndPointID_ /* INIT VALUE */,
    long callType_ /* INIT VALUE */,
    String u8sUriTo_ /* INIT VALUE */,
    String u8sContentType_ /* INIT VALUE */,
    byte[] u8sBody_ /* INIT VALUE */,
    String u8sCaps_ /* INIT VALUE */) {
    u8sCallID = new Asn1UTF8String(u8sCallID_);
    endpointIDTo = new Asn1UTF8String(endpointIDTo_);
    connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
    callType = new Asn1Integer(callType_);
    u8sUriTo = new Asn1UTF8String(u8sUriTo_);
    u8sContentType = new Asn1UTF8String(u8sContentType_);
    u8sBody = new Asn1OctetString(u8sBody_);
    u8sCaps = new Asn1UTF8String(u8sCaps_);
    SetKey(_rtkey);
  }

  public AsnAVConnectArgument(
    String u8sCallID_ /* INIT VALUE */,
    String endpointIDTo_ /* INIT VALUE */,
    String connectedEndPointID_ /* INIT VALUE */,
    long callType_ /* INIT VALUE */,
    String u8sUriTo_ /* INIT VALUE */,
    String u8sContentType_ /* INIT VALUE */,
    byte[] u8sBody_ /* INIT VALUE */) {
    u8sCallID = new Asn1UTF8String(u8sCallID_);
    endpointIDTo = new Asn1UTF8String(endpointIDTo_);
    connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
    callType = new Asn1Integer(callType_);
    u8sUriTo = new Asn1UTF8String(u8sUriTo_);
    u8sContentType = new Asn1UTF8String(u8sContentType_);
    u8sBody = new Asn1OctetString(u8sBody_);
    SetKey(_rtkey);
  }

  /// <summary>
  /// Called at the start of Decode so that u8sCaps and extElem1, assigned only when present, do not
  /// carry values over from a previous decode.
  /// </summary>
  public void  Init() {
    u8sCallID = null;
    endpointIDTo = null;
    connectedEndPointID = null;
    callType = null;
    u8sUriTo = null;
    u8sContentType = null;
    u8sBody = null;
    u8sCaps = null;
    extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the SEQUENCE header is read here; otherwise the caller passes the
    // length of an implicitly tagged outer element.
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    // Limits matching to len bytes so Expired can tell whether elements remain after the known
    // ones.
    Asn1BerDecodeContext _ctxt = new Asn1BerDecodeContext(buffer, len);
    IntHolder _lenHolder = new IntHolder();
    /* Check for tags for mandatory choice and non-default elements */
    bool I_u8sCallID_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_u8sCallID_FOUND)
    {
      u8sCallID = new Asn1UTF8String();
      u8sCallID.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_endpointIDTo_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_endpointIDTo_FOUND)
    {
      endpointIDTo = new Asn1UTF8String();
      endpointIDTo.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_connectedEndPointID_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_connectedEndPointID_FOUND)
    {
      connectedEndPointID = new Asn1UTF8String();
      connectedEndPointID.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_callType_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(2), _lenHolder, false));
    if (I_callType_FOUND)
    {
      callType = new Asn1Integer();
      callType.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_u8sUriTo_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_u8sUriTo_FOUND)
    {
      u8sUriTo = new Asn1UTF8String();
      u8sUriTo.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_u8sContentType_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_u8sContentType_FOUND)
    {
      u8sContentType = new Asn1UTF8String();
      u8sContentType.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // Tag 4 (OCTET STRING) must appear in seventh position.
    bool I_u8sBody_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(4), _lenHolder, false));
    if (I_u8sBody_FOUND)
    {
      u8sBody = new Asn1OctetString();
      u8sBody.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The final true makes [0] optional; it is primitive (form 0), and because the context tag
    // replaced the string's own tag it is decoded with explicitTagging false and the matched
    // length.
    bool I_u8sCaps_D = (_ctxt.MatchElemTag((short)(128), (short)(0), (int)(0), _lenHolder, true));
    if (I_u8sCaps_D)
    {
      u8sCaps = new Asn1UTF8String();
      u8sCaps.Decode(buffer, false, _lenHolder.mValue);
    }

    /* Open type extension processing.
     * Copy any unknown extensions to a buffer so that they can be
     * included in re-encoding. */
    if (!_ctxt.Expired()) {
      // A leftover tag matching one of this type's element tags means an element out of order or
      // repeated, which is rejected rather than kept as an extension.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 0, 4) || tag.Equals(128, 0, 0)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      // All components up to the end of the context are appended to extElem1.
      while (!_ctxt.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
      extElem1 = null;

    // Only when this method read the SEQUENCE header does it also consume the closing EOC for
    // length -9999.
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }


  /// <summary>
  /// Components are written last to first because the buffer grows from the back; the result is the
  /// total number of bytes added.
  /// </summary>
  public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int _totlen = 0;

    /* Encode open type extensions. */
    if (extElem1 != null)
    {
      // Written first so extensions end up after every known element.
      _totlen = _totlen + extElem1.Encode(buffer, false);
    }

    if (u8sCaps != null)
    {
      int len_ = u8sCaps.Encode(buffer, false);
      // The string is encoded without its own tag and then given a primitive [0] header; for the
      // 5-byte content "audio" that is tag byte 0x80 and length byte 5, adding 7 to the total.
      _totlen = _totlen + len_ + buffer.EncodeTagAndLength((short)(128), (short)(0), (int)(0), len_);
    }
    // Mandatory fields are used without null checks, so all must be set here.
    _totlen = _totlen + u8sBody.Encode(buffer, true);
    _totlen = _totlen + u8sContentType.Encode(buffer, true);
    _totlen = _totlen + u8sUriTo.Encode(buffer, true);
    _totlen = _totlen + callType.Encode(buffer, true);
    _totlen = _totlen + connectedEndPointID.Encode(buffer, true);
    _totlen = _totlen + endpointIDTo.Encode(buffer, true);
    _totlen = _totlen + u8sCallID.Encode(buffer, true);

    if (explicitTagging) {
      // The SEQUENCE header covers everything added so far; without explicit tagging the caller
      // supplies the outer tag.
      _totlen = _totlen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totlen);
    }

    return _totlen;
  }

  /* Print the values of the components of this
   * SEQUENCE type to a stream or writer.
   */
  public override void  Print(System.IO.TextWriter _out, String _varName, int _level) {
    // Null fields are skipped, so partly filled objects still print; children are indented one
    // level deeper.
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");

    if (u8sCallID != null)
    {
      u8sCallID.Print(_out, "u8sCallID", _level + 1);
    }

    if (endpointIDTo != null)
    {
      endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
    }

    if (connectedEndPointID != null)
    {
      connectedEndPointID.Print(_out, "connectedEndPointID", _level + 1);
    }

    if (callType != null)
    {
      callType.Print(_out, "callType", _level + 1);
    }

    if (u8sUriTo != null)
    {
      u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
    }

    if (u8sContentType != null)
    {
      u8sContentType.Print(_out, "u8sContentType", _level + 1);
    }

    if (u8sBody != null)
    {
      u8sBody.Print(_out, "u8sBody", _level + 1);
    }

    if (u8sCaps != null)
    {
      u8sCaps.Print(_out, "u8sCaps", _level + 1);
    }

    if (extElem1 != null)
    {
      extElem1.Print(_out, "extElem1", _level + 1);
    }

    Indent(_out, _level);
    _out.WriteLine("}");
  }

}/*end of class AsnAVConnectArgument */
}
