/*
 * Holds one BER SEQUENCE made of five UTF8String values, one INTEGER, a nested party list, an
 * optional context-tagged [0] parameter block and any unrecognised trailing components, and
 * converts it to and from bytes. Decode clears the fields with Init, then reads the elements in a
 * fixed order inside a length-bounded context, throws when a mandatory one is absent, and gathers
 * whatever is left into extElem1. Encode writes the same elements back to front into the buffer
 * and then, for explicit tagging, adds the SEQUENCE header. Print dumps the non-null fields as an
 * indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
using static _UC_Server_Access_Protocol_AVValues;
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnAVCallStateChangedArgument : Asn1Type
{

  public Asn1UTF8String u8sCallID;
  public Asn1UTF8String endpointIDTo;
  public Asn1UTF8String endpointIDFrom;
  /// <summary>
  /// Carried as an ASN.1 INTEGER (universal tag 2); the String/long constructors wrap a plain long
  /// into it.
  /// </summary>
  public Asn1Integer callState;
  public Asn1UTF8String u8sUriFrom;
  public Asn1UTF8String u8sUriTo;
  /// <summary>
  /// Matched as a constructed universal SEQUENCE (tag 16, form 32) and decoded by its own type.
  /// </summary>
  public AsnAVCallPartyList parties;
  /// <summary>
  /// Stays null when the [0] element is absent; Encode then leaves it out, and the seven-argument
  /// constructors never set it.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Keeps trailing components that Decode did not recognise, so Encode can write them back; null
  /// when there were none.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, so the mandatory fields must be filled or Decode called before
  /// Encode, which uses them without null checks.
  /// </summary>
  public AsnAVCallStateChangedArgument() {
    SetKey(_rtkey);
  }

  public AsnAVCallStateChangedArgument(
    Asn1UTF8String u8sCallID_ /* INIT VALUE */,
    Asn1UTF8String endpointIDTo_ /* INIT VALUE */,
    Asn1UTF8String endpointIDFrom_ /* INIT VALUE */,
    Asn1Integer callState_ /* INIT VALUE */,
    Asn1UTF8String u8sUriFrom_ /* INIT VALUE */,
    Asn1UTF8String u8sUriTo_ /* INIT VALUE */,
    AsnAVCallPartyList parties_ /* INIT VALUE */,
    AsnOptionalParameters optionalParams_ /* INIT VALUE */) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    callState = callState_;
    u8sUriFrom = u8sUriFrom_;
    u8sUriTo = u8sUriTo_;
    parties = parties_;
    optionalParams = optionalParams_;
    SetKey(_rtkey);
  }

  /// <summary>
  /// Same as the full constructor but without optionalParams, which stays null so no [0] element is
  /// encoded.
  /// </summary>
  public AsnAVCallStateChangedArgument(
    Asn1UTF8String u8sCallID_ /* INIT VALUE */,
    Asn1UTF8String endpointIDTo_ /* INIT VALUE */,
    Asn1UTF8String endpointIDFrom_ /* INIT VALUE */,
    Asn1Integer callState_ /* INIT VALUE */,
    Asn1UTF8String u8sUriFrom_ /* INIT VALUE */,
    Asn1UTF8String u8sUriTo_ /* INIT VALUE */,
    AsnAVCallPartyList parties_ /* INIT VALUE */) {
    u8sCallID = u8sCallID_;
    endpointIDTo = endpointIDTo_;
    endpointIDFrom = endpointIDFrom_;
    callState = callState_;
    u8sUriFrom = u8sUriFrom_;
    u8sUriTo = u8sUriTo_;
    parties = parties_;
    SetKey(_rtkey);
  }

  /// <summary>
  /// Wraps the plain strings and the long in new runtime objects; parties and optionalParams are
  /// stored as passed.
  /// </summary>
  public AsnAVCallStateChangedArgument(
    String u8sCallID_ /* INIT VALUE */,
    String endpointIDTo_ /* INIT VALUE */,
    String endpointIDFrom_ /* INIT VALUE */,
    long callState_ /* INIT VALUE */,
    String u8sUriFrom_ /* INIT VALUE */,
    String u8sUriTo_ /* INIT VALUE */,
    AsnAVCallPartyList parties_ /* INIT VALUE */,
    AsnOptionalParameters optionalParams_ /* INIT VALUE */) {
    u8sCallID = new Asn1UTF8String(u8sCallID_);
    endpointIDTo = new Asn1UTF8String(endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
    callState = new Asn1Integer(callState_);
    u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String(u8sUriTo_);
    parties = parties_;
    optionalParams = optionalParams_;
    SetKey(_rtkey);
  }

  public AsnAVCallStateChangedArgument(
    String u8sCallID_ /* INIT VALUE */,
    String endpointIDTo_ /* INIT VALUE */,
    String endpointIDFrom_ /* INIT VALUE */,
    long callState_ /* INIT VALUE */,
    String u8sUriFrom_ /* INIT VALUE */,
    String u8sUriTo_ /* INIT VALUE */,
    AsnAVCallPartyList parties_ /* INIT VALUE */) {
    u8sCallID = new Asn1UTF8String(u8sCallID_);
    endpointIDTo = new Asn1UTF8String(endpointIDTo_);
    endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
    callState = new Asn1Integer(callState_);
    u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
    u8sUriTo = new Asn1UTF8String(u8sUriTo_);
    parties = parties_;
    SetKey(_rtkey);
  }

  /// <summary>
  /// Decode calls this first because optional fields and extElem1 are only assigned when present,
  /// and without the reset they would keep values from an earlier decode of the same object.
  /// </summary>
  public void  Init() {
    u8sCallID = null;
    endpointIDTo = null;
    endpointIDFrom = null;
    callState = null;
    u8sUriFrom = null;
    u8sUriTo = null;
    parties = null;
    optionalParams = null;
    extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the SEQUENCE header is read here and its length used; otherwise the
    // caller has already matched an implicit tag and passes the length in.
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    // The context bounds element matching to len bytes, so Expired later tells whether anything
    // follows the known elements.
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

    bool I_endpointIDFrom_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_endpointIDFrom_FOUND)
    {
      endpointIDFrom = new Asn1UTF8String();
      endpointIDFrom.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // Tag 2 is the universal INTEGER; any other tag here fails the match and raises the
    // missing-required exception.
    bool I_callState_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(2), _lenHolder, false));
    if (I_callState_FOUND)
    {
      callState = new Asn1Integer();
      callState.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    bool I_u8sUriFrom_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(0), (int)(12), _lenHolder, false));
    if (I_u8sUriFrom_FOUND)
    {
      u8sUriFrom = new Asn1UTF8String();
      u8sUriFrom.Decode(buffer, true, _lenHolder.mValue);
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

    bool I_parties_FOUND = (_ctxt.MatchElemTag((short)(0), (short)(32), (int)(16), _lenHolder, false));
    if (I_parties_FOUND)
    {
      parties = new AsnAVCallPartyList();
      parties.Decode(buffer, true, _lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);

    // The final true marks this [0] constructed element as optional, so no match just leaves
    // optionalParams null; its context tag replaces the inner type's own tag, hence Decode with
    // explicitTagging false and the length taken from the matched header.
    bool I_optionalParams_D = (_ctxt.MatchElemTag((short)(128), (short)(32), (int)(0), _lenHolder, true));
    if (I_optionalParams_D)
    {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, false, _lenHolder.mValue);
      // When the matched header reported -9999, an EOC tag follows the contents and is consumed
      // here so the next element lines up.
      if (_lenHolder.mValue == -9999)
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /* Open type extension processing.
     * Copy any unknown extensions to a buffer so that they can be
     * included in re-encoding. */
    if (!_ctxt.Expired()) {
      // A leftover tag equal to one of this type's own element tags means an element repeated or
      // out of order, which is rejected instead of being kept as an extension.
      Asn1Tag tag = buffer.PeekTag();
      if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16) || tag.Equals(128, 32, 0)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      // Every remaining component up to the end of the context is appended to extElem1.
      while (!_ctxt.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
      extElem1 = null;

    // The outer EOC is consumed only when this method read the SEQUENCE header itself.
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }


  /// <summary>
  /// The encode buffer is filled from the back, so components are written in reverse declaration
  /// order and each length is known before its header; the return value is the number of bytes
  /// added.
  /// </summary>
  public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int _totlen = 0;

    /* Encode open type extensions. */
    if (extElem1 != null)
    {
      // Written first so the extensions end up after all known elements in the output.
      _totlen = _totlen + extElem1.Encode(buffer, false);
    }

    if (optionalParams != null)
    {
      int len_ = optionalParams.Encode(buffer, false);
      // The block is encoded without its own tag, then wrapped in a [0] constructed header; for 20
      // content bytes that is tag byte 0xA0 plus one length byte, adding 22 to the total.
      _totlen = _totlen + len_ + buffer.EncodeTagAndLength((short)(128), (short)(32), (int)(0), len_);
    }
    // The mandatory fields are dereferenced unchecked, so each must be non-null at this point.
    _totlen = _totlen + parties.Encode(buffer, true);
    _totlen = _totlen + u8sUriTo.Encode(buffer, true);
    _totlen = _totlen + u8sUriFrom.Encode(buffer, true);
    _totlen = _totlen + callState.Encode(buffer, true);
    _totlen = _totlen + endpointIDFrom.Encode(buffer, true);
    _totlen = _totlen + endpointIDTo.Encode(buffer, true);
    _totlen = _totlen + u8sCallID.Encode(buffer, true);

    if (explicitTagging) {
      // The header covers everything added so far; without explicit tagging the caller writes its
      // own outer tag.
      _totlen = _totlen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totlen);
    }

    return _totlen;
  }

  /* Print the values of the components of this
   * SEQUENCE type to a stream or writer.
   */
  public override void  Print(System.IO.TextWriter _out, String _varName, int _level) {
    // Null fields are skipped, so a partly filled object still prints; children go one indent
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

    if (endpointIDFrom != null)
    {
      endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
    }

    if (callState != null)
    {
      callState.Print(_out, "callState", _level + 1);
    }

    if (u8sUriFrom != null)
    {
      u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);
    }

    if (u8sUriTo != null)
    {
      u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
    }

    if (parties != null)
    {
      parties.Print(_out, "parties", _level + 1);
    }

    if (optionalParams != null)
    {
      optionalParams.Print(_out, "optionalParams", _level + 1);
    }

    if (extElem1 != null)
    {
      extElem1.Print(_out, "extElem1", _level + 1);
    }

    Indent(_out, _level);
    _out.WriteLine("}");
  }

}/*end of class AsnAVCallStateChangedArgument */
}
