/*
 * Holds one call entry as a BER-encoded ASN.1 SEQUENCE: ten mandatory fields (one INTEGER, four
 * UTF8String, five INTEGER), two optional context-tagged constructed fields [0] and [1], and an
 * extension slot for unknown trailing components. Decode clears the fields with Init, then reads
 * each element in declared order and throws when a mandatory one is missing. Encode writes the
 * same fields in reverse order into a buffer that is filled from its end, so the output comes out
 * in declared order. Print writes a nested text dump of whichever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// Every constructor calls SetKey with the same key from
/// _UC_Server_Access_Protocol_PresenceV2Values, so instances built by any constructor share it.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnPresenceCall : Asn1Type
{
  /// <summary>
  /// Fields are public and may be null, but Encode calls the ten mandatory ones without a null
  /// check, so each must be set first; remoteContact, optionalParams and extElem1 are written only
  /// when non-null.
  /// </summary>
  public Asn1Integer iAction;
  public Asn1UTF8String u8sConnectionID;
  public Asn1UTF8String u8sLinePhoneNumber;
  public Asn1UTF8String u8sLineNumber;
  public Asn1UTF8String u8sCurrentNumberSC;
  public Asn1Integer iCallState;
  public Asn1Integer iFeatures;
  public Asn1Integer iOutbound;
  public Asn1Integer iInternal;
  public Asn1Integer iCallType;
  /// <summary>
  /// Optional, carried under context-specific constructed tag [0].
  /// </summary>
  public AsnNetDatabaseContact remoteContact;
  /// <summary>
  /// Optional, carried under context-specific constructed tag [1].
  /// </summary>
  public AsnOptionalParameters optionalParams;
  /// <summary>
  /// Holds unrecognised components found after optionalParams on decode, and they are written back
  /// at the end of the SEQUENCE on encode.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null, ready for Decode to fill them.
  /// </summary>
  public AsnPresenceCall() {
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  public AsnPresenceCall(Asn1Integer iAction_,
                         Asn1UTF8String u8sConnectionID_,
                         Asn1UTF8String u8sLinePhoneNumber_,
                         Asn1UTF8String u8sLineNumber_,
                         Asn1UTF8String u8sCurrentNumberSC_,
                         Asn1Integer iCallState_,
                         Asn1Integer iFeatures_,
                         Asn1Integer iOutbound_,
                         Asn1Integer iInternal_,
                         Asn1Integer iCallType_,
                         AsnNetDatabaseContact remoteContact_,
                         AsnOptionalParameters optionalParams_)
  {
    this.iAction = iAction_;
    this.u8sConnectionID = u8sConnectionID_;
    this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
    this.u8sLineNumber = u8sLineNumber_;
    this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
    this.iCallState = iCallState_;
    this.iFeatures = iFeatures_;
    this.iOutbound = iOutbound_;
    this.iInternal = iInternal_;
    this.iCallType = iCallType_;
    this.remoteContact = remoteContact_;
    this.optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Same as the full form but leaves remoteContact and optionalParams null, so Encode omits both
  /// the [0] and [1] elements.
  /// </summary>
  public AsnPresenceCall(Asn1Integer iAction_,
                         Asn1UTF8String u8sConnectionID_,
                         Asn1UTF8String u8sLinePhoneNumber_,
                         Asn1UTF8String u8sLineNumber_,
                         Asn1UTF8String u8sCurrentNumberSC_,
                         Asn1Integer iCallState_,
                         Asn1Integer iFeatures_,
                         Asn1Integer iOutbound_,
                         Asn1Integer iInternal_,
                         Asn1Integer iCallType_)
  {
    this.iAction = iAction_;
    this.u8sConnectionID = u8sConnectionID_;
    this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
    this.u8sLineNumber = u8sLineNumber_;
    this.u8sCurrentNumberSC = u8sCurrentNumberSC_;
    this.iCallState = iCallState_;
    this.iFeatures = iFeatures_;
    this.iOutbound = iOutbound_;
    this.iInternal = iInternal_;
    this.iCallType = iCallType_;
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Wraps plain values in new ASN.1 objects by passing each long and string straight to the
  /// Asn1Integer and Asn1UTF8String constructors.
  /// </summary>
  public AsnPresenceCall(long iAction_,
                         string u8sConnectionID_,
                         string u8sLinePhoneNumber_,
                         string u8sLineNumber_,
                         string u8sCurrentNumberSC_,
                         long iCallState_,
                         long iFeatures_,
                         long iOutbound_,
                         long iInternal_,
                         long iCallType_,
                         AsnNetDatabaseContact remoteContact_,
                         AsnOptionalParameters optionalParams_)
  {
    this.iAction = new Asn1Integer(iAction_);
    this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
    this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
    this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
    this.iCallState = new Asn1Integer(iCallState_);
    this.iFeatures = new Asn1Integer(iFeatures_);
    this.iOutbound = new Asn1Integer(iOutbound_);
    this.iInternal = new Asn1Integer(iInternal_);
    this.iCallType = new Asn1Integer(iCallType_);
    this.remoteContact = remoteContact_;
    this.optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  public AsnPresenceCall(long iAction_,
                         string u8sConnectionID_,
                         string u8sLinePhoneNumber_,
                         string u8sLineNumber_,
                         string u8sCurrentNumberSC_,
                         long iCallState_,
                         long iFeatures_,
                         long iOutbound_,
                         long iInternal_,
                         long iCallType_)
  {
    this.iAction = new Asn1Integer(iAction_);
    this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
    this.u8sLineNumber = new Asn1UTF8String(u8sLineNumber_);
    this.u8sCurrentNumberSC = new Asn1UTF8String(u8sCurrentNumberSC_);
    this.iCallState = new Asn1Integer(iCallState_);
    this.iFeatures = new Asn1Integer(iFeatures_);
    this.iOutbound = new Asn1Integer(iOutbound_);
    this.iInternal = new Asn1Integer(iInternal_);
    this.iCallType = new Asn1Integer(iCallType_);
    SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
  }

  /// <summary>
  /// Resets every field, the extension included, so a reused instance keeps no values from an
  /// earlier Decode when optional elements are absent this time.
  /// </summary>
  public void Init()
  {
    this.iAction = null;
    this.u8sConnectionID = null;
    this.u8sLinePhoneNumber = null;
    this.u8sLineNumber = null;
    this.u8sCurrentNumberSC = null;
    this.iCallState = null;
    this.iFeatures = null;
    this.iOutbound = null;
    this.iInternal = null;
    this.iCallType = null;
    this.remoteContact = null;
    this.optionalParams = null;
    this.extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // With explicit tagging the outer SEQUENCE tag is matched here and its length returned;
    // otherwise the caller has already matched a tag and passes the length in.
    int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();

    // The context bounds the reads to totalLen bytes of SEQUENCE content, so Expired reports when
    // that content is used up.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
    IntHolder lenHolder = new IntHolder();
    Asn1Tag peekedTag;


    // Tag (0,0,0x2) is the universal INTEGER tag; each mandatory element must come next in this
    // order, else Asn1MissingRequiredException is thrown with the earlier fields already set.
    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iAction = new Asn1Integer();
      this.iAction.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // Tag 0xC is the universal UTF8String tag; the four string fields follow iAction in this fixed
    // order.
    if (context.MatchElemTag(0, 0, 0xC, lenHolder, false)) {
      this.u8sConnectionID = new Asn1UTF8String();
      this.u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0xC, lenHolder, false)) {
      this.u8sLinePhoneNumber = new Asn1UTF8String();
      this.u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0xC, lenHolder, false)) {
      this.u8sLineNumber = new Asn1UTF8String();
      this.u8sLineNumber.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0xC, lenHolder, false)) {
      this.u8sCurrentNumberSC = new Asn1UTF8String();
      this.u8sCurrentNumberSC.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iCallState = new Asn1Integer();
      this.iCallState.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iFeatures = new Asn1Integer();
      this.iFeatures.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iOutbound = new Asn1Integer();
      this.iOutbound.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iInternal = new Asn1Integer();
      this.iInternal.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    if (context.MatchElemTag(0, 0, 0x2, lenHolder, false)) {
      this.iCallType = new Asn1Integer();
      this.iCallType.Decode(buffer, true, lenHolder.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // When tag [0] is absent, remoteContact stays null from Init and decoding moves on to [1].
    if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
      this.remoteContact = new AsnNetDatabaseContact();
      // Passes false so no SEQUENCE tag of the contact's own is expected, since the [0] tag stands
      // in its place, and the matched length is handed in.
      this.remoteContact.Decode(buffer, false, lenHolder.mValue);
      // A length of -9999 marks content closed by an end-of-contents marker instead of a known
      // length, so that marker must be consumed before the next element is read.
      if (lenHolder.mValue  ==  -9999) MatchTag(buffer, Asn1Tag.EOC);
    }

    if (context.MatchElemTag(128, 32, 1, lenHolder, true)) {
      this.optionalParams = new AsnOptionalParameters();
      this.optionalParams.Decode(buffer, false, lenHolder.mValue);
      if (lenHolder.mValue  ==  -9999) MatchTag(buffer, Asn1Tag.EOC);
    }


    // Bytes left in the SEQUENCE after [1] are either extensions or known elements arriving out of
    // order.
    if (!context.Expired()) {
      peekedTag = buffer.PeekTag();
      // A known tag here means a field came after its slot, for example an INTEGER after [1], and
      // it is rejected rather than kept as an extension.
      if ((peekedTag.Equals(0, 0, 0x2)) ||
          (peekedTag.Equals(0, 0, 0xC)) ||
          (peekedTag.Equals(128, 32, 0)) ||
          (peekedTag.Equals(128, 32, 1))) {
            throw new Asn1SeqOrderException();
      }

      this.extElem1 = new Asn1OpenExt();
      // Every remaining component up to the end of the SEQUENCE is added to the open extension.
      for (; !context.Expired(); this.extElem1.DecodeComponent(buffer));
    }
    else {
      this.extElem1 = null;
    }

    // Only an outer SEQUENCE matched by this method with the -9999 length needs its closing marker
    // read here; under implicit tagging the caller deals with it.
    if ((explicitTagging) && (totalLen  ==  -9999)) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  } // Decode

  /// <summary>
  /// Returns the total bytes written. Each element's content is written before its tag, and the
  /// last field before the first, because the buffer grows toward its start; reordering these
  /// blocks reorders the output.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalLen = 0;
    int encodeLen;

    // Extensions are written first so they end up last, after optionalParams, which is where
    // Decode collects them.
    if (this.extElem1 != null) {
      encodeLen = this.extElem1.Encode(buffer, false);
      totalLen += encodeLen;
    }

    if (this.optionalParams != null) {
      // The contents are encoded without their own SEQUENCE tag and then wrapped in tag [1] over
      // that length; for example, 20 content bytes plus a 2-byte tag and length add 22 to
      // totalLen.
      encodeLen = this.optionalParams.Encode(buffer, false);
      totalLen += encodeLen;
      totalLen += buffer.EncodeTagAndLength(128, 32, 1, encodeLen);
    }

    if (this.remoteContact != null) {
      encodeLen = this.remoteContact.Encode(buffer, false);
      totalLen += encodeLen;
      totalLen += buffer.EncodeTagAndLength(128, 32, 0, encodeLen);
    }

    // Mandatory fields carry their own universal tags, hence true.
    encodeLen = this.iCallType.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.iInternal.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.iOutbound.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.iFeatures.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.iCallState.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.u8sCurrentNumberSC.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.u8sLineNumber.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.u8sLinePhoneNumber.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.u8sConnectionID.Encode(buffer, true);
    totalLen += encodeLen;

    encodeLen = this.iAction.Encode(buffer, true);
    totalLen += encodeLen;

    // The SEQUENCE header covers the sum of everything written above; without explicit tagging the
    // caller puts its own tag over totalLen.
    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
    }
    return totalLen;
  } // Encode

  /// <summary>
  /// Writes the name and an opening brace, one entry per non-null field indented one level deeper,
  /// then a closing brace; fields left null by Init or by a missing optional element are skipped.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (this.iAction != null) {
      this.iAction.Print(_out, "iAction", _level + 1);
    }


    if (this.u8sConnectionID != null) {
      this.u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
    }


    if (this.u8sLinePhoneNumber != null) {
      this.u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
    }


    if (this.u8sLineNumber != null) {
      this.u8sLineNumber.Print(_out, "u8sLineNumber", _level + 1);
    }


    if (this.u8sCurrentNumberSC != null) {
      this.u8sCurrentNumberSC.Print(_out, "u8sCurrentNumberSC", _level + 1);
    }


    if (this.iCallState != null) {
      this.iCallState.Print(_out, "iCallState", _level + 1);
    }


    if (this.iFeatures != null) {
      this.iFeatures.Print(_out, "iFeatures", _level + 1);
    }


    if (this.iOutbound != null) {
      this.iOutbound.Print(_out, "iOutbound", _level + 1);
    }


    if (this.iInternal != null) {
      this.iInternal.Print(_out, "iInternal", _level + 1);
    }


    if (this.iCallType != null) {
      this.iCallType.Print(_out, "iCallType", _level + 1);
    }


    if (this.remoteContact != null) {
      this.remoteContact.Print(_out, "remoteContact", _level + 1);
    }


    if (this.optionalParams != null) {
      this.optionalParams.Print(_out, "optionalParams", _level + 1);
    }


    if (this.extElem1 != null) {
      this.extElem1.Print(_out, "extElem1", _level + 1);
    }


    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

}
