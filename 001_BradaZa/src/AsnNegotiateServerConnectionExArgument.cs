/*
 * Models a connection-negotiation request from a client as an ASN.1 SEQUENCE and converts it to
 * and from BER. Five required components use their universal tags, and three optional ones use
 * implicit context-specific tags [0], [1] and [2]. Anything after these is kept in extElem1.
 * Decode reads the components in declaration order and rejects a missing required one, while
 * Encode writes them in reverse order and then adds the SEQUENCE header. Print writes only the
 * fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNegotiateServerConnectionExArgument : Asn1Type {

  /// <summary>
  /// The five fields from here through bProvideAVLine are required; Encode calls them without null
  /// checks.
  /// </summary>
  public Asn1Integer iClientProtocolVersion;
  public Asn1UTF8String u8sClientDeviceId;
  public Asn1UTF8String u8sClientDeviceName;
  public Asn1Boolean bSoftphoneClient;
  public Asn1Boolean bProvideAVLine;
  /// <summary>
  /// Optional, carried under implicit context tag [0]; null means the element is absent.
  /// </summary>
  public Asn1UTF8String u8sConnectionGUID;
  /// <summary>
  /// Optional, context tag [1].
  /// </summary>
  public Asn1Boolean bAnonymousLogin;
  /// <summary>
  /// Optional, context tag [2].
  /// </summary>
  public Asn1UTF8String u8sAnonymousHintData;
  /// <summary>
  /// Components found after [2] during Decode; Encode writes them back first when set.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnNegotiateServerConnectionExArgument () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionExArgument.
  public AsnNegotiateServerConnectionExArgument (
     Asn1Integer iClientProtocolVersion_,
     Asn1UTF8String u8sClientDeviceId_,
     Asn1UTF8String u8sClientDeviceName_,
     Asn1Boolean bSoftphoneClient_,
     Asn1Boolean bProvideAVLine_,
     Asn1UTF8String u8sConnectionGUID_,
     Asn1Boolean bAnonymousLogin_,
     Asn1UTF8String u8sAnonymousHintData_) {
    iClientProtocolVersion = iClientProtocolVersion_;
    u8sClientDeviceId = u8sClientDeviceId_;
    u8sClientDeviceName = u8sClientDeviceName_;
    bSoftphoneClient = bSoftphoneClient_;
    bProvideAVLine = bProvideAVLine_;
    u8sConnectionGUID = u8sConnectionGUID_;
    bAnonymousLogin = bAnonymousLogin_;
    u8sAnonymousHintData = u8sAnonymousHintData_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionExArgument.
  public AsnNegotiateServerConnectionExArgument (
     Asn1Integer iClientProtocolVersion_,
     Asn1UTF8String u8sClientDeviceId_,
     Asn1UTF8String u8sClientDeviceName_,
     Asn1Boolean bSoftphoneClient_,
     Asn1Boolean bProvideAVLine_) {
    // The three optional fields stay null here, so Encode leaves them out.
    iClientProtocolVersion = iClientProtocolVersion_;
    u8sClientDeviceId = u8sClientDeviceId_;
    u8sClientDeviceName = u8sClientDeviceName_;
    bSoftphoneClient = bSoftphoneClient_;
    bProvideAVLine = bProvideAVLine_;
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionExArgument using simple types.
  public AsnNegotiateServerConnectionExArgument (
     long iClientProtocolVersion_,
     string u8sClientDeviceId_,
     string u8sClientDeviceName_,
     bool bSoftphoneClient_,
     bool bProvideAVLine_,
     string u8sConnectionGUID_,
     bool bAnonymousLogin_,
     string u8sAnonymousHintData_) {
    // Every optional field gets a wrapper here, so all three are encoded even when the strings are
    // empty or the flags are false.
    iClientProtocolVersion = new Asn1Integer (iClientProtocolVersion_);
    u8sClientDeviceId = new Asn1UTF8String (u8sClientDeviceId_);
    u8sClientDeviceName = new Asn1UTF8String (u8sClientDeviceName_);
    bSoftphoneClient = new Asn1Boolean (bSoftphoneClient_);
    bProvideAVLine = new Asn1Boolean (bProvideAVLine_);
    u8sConnectionGUID = new Asn1UTF8String (u8sConnectionGUID_);
    bAnonymousLogin = new Asn1Boolean (bAnonymousLogin_);
    u8sAnonymousHintData = new Asn1UTF8String (u8sAnonymousHintData_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  //! Value constructor for AsnNegotiateServerConnectionExArgument using simple types.
  public AsnNegotiateServerConnectionExArgument (
     long iClientProtocolVersion_,
     string u8sClientDeviceId_,
     string u8sClientDeviceName_,
     bool bSoftphoneClient_,
     bool bProvideAVLine_) {
    iClientProtocolVersion = new Asn1Integer (iClientProtocolVersion_);
    u8sClientDeviceId = new Asn1UTF8String (u8sClientDeviceId_);
    u8sClientDeviceName = new Asn1UTF8String (u8sClientDeviceName_);
    bSoftphoneClient = new Asn1Boolean (bSoftphoneClient_);
    bProvideAVLine = new Asn1Boolean (bProvideAVLine_);
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }

  //! Initializes internal variables to their default value.
  new public void Init () {
    // Decode calls this first, so fields from an earlier decode do not remain set when the new
    // input lacks them.
    iClientProtocolVersion = null;
    u8sClientDeviceId = null;
    u8sClientDeviceName = null;
    bSoftphoneClient = null;
    bProvideAVLine = null;
    u8sConnectionGUID = null;
    bAnonymousLogin = null;
    u8sAnonymousHintData = null;
    extElem1 = null;
  }



  //! Decodes a AsnNegotiateServerConnectionExArgument from the supplied buffer.
  public override void Decode
  (Asn1BerDecodeBuffer buffer,
   bool explicitTagging,
   int implicitLength) {

    // With explicit tagging the SEQUENCE tag is read here and its length becomes the bound;
    // otherwise the caller supplies the length.
    int total = (explicitTagging) ?
    MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init ();

    Asn1BerDecodeContext ctx =
    new Asn1BerDecodeContext (buffer, total);
    IntHolder elemLen = new IntHolder ();

    // Universal tag 2 is INTEGER; each of the five required components throws
    // Asn1MissingRequiredException if its tag is not next.
    if (ctx.MatchElemTag (0, 0x00, 2, elemLen, false)) { // Id:ClientProtocolVersion
      iClientProtocolVersion = new Asn1Integer ();
      iClientProtocolVersion.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    // Device id and device name both use tag 12, so only their position tells them apart; two
    // strings in the other order are accepted with the fields swapped.
    if (ctx.MatchElemTag (0, 0x00, 12, elemLen, false)) { // Id:ClientDeviceId
      u8sClientDeviceId = new Asn1UTF8String ();
      u8sClientDeviceId.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    if (ctx.MatchElemTag (0, 0x00, 12, elemLen, false)) { // Id:ClientDeviceName
      u8sClientDeviceName = new Asn1UTF8String ();
      u8sClientDeviceName.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    // Tag 1 is BOOLEAN, and it likewise serves both flags in order.
    if (ctx.MatchElemTag (0, 0x00, 1, elemLen, false)) { // Id:SoftphoneClient
      bSoftphoneClient = new Asn1Boolean ();
      bSoftphoneClient.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    if (ctx.MatchElemTag (0, 0x00, 1, elemLen, false)) { // Id:ProvideAVLine
      bProvideAVLine = new Asn1Boolean ();
      bProvideAVLine.Decode (buffer, true, elemLen.mValue);
    } else
    throw new Asn1MissingRequiredException (buffer);

    // The context tag replaces the universal one, so the string decodes with explicitTagging false
    // and uses the length that has already been matched.
    if (ctx.MatchElemTag (0x80, 0, 0, elemLen, true)) { // Tag CLASS: CONTEXT_SPECIFIC FORM: PRIMITIVE (0x80) Id:0
      u8sConnectionGUID = new Asn1UTF8String ();
      u8sConnectionGUID.Decode (buffer, false, elemLen.mValue);
    }

    // Each optional tag is tried in turn, so an input that holds only [2] still sets just
    // u8sAnonymousHintData.
    if (ctx.MatchElemTag (0x80, 0, 1, elemLen, true)) { // Tag CLASS: CONTEXT_SPECIFIC FORM: PRIMITIVE (0x80) Id:1
      bAnonymousLogin = new Asn1Boolean ();
      bAnonymousLogin.Decode (buffer, false, elemLen.mValue);
    }

    if (ctx.MatchElemTag (0x80, 0, 2, elemLen, true)) { // Tag CLASS: CONTEXT_SPECIFIC FORM: PRIMITIVE (0x80) Id:2
      u8sAnonymousHintData = new Asn1UTF8String ();
      u8sAnonymousHintData.Decode (buffer, false, elemLen.mValue);
    }


    // A known tag here means a component out of order, for example [0] after [1]; [0] is no longer
    // tried at that point, so the check finds it and throws Asn1SeqOrderException.
    if (!ctx.Expired()) {

      Asn1Tag nextTag = buffer.PeekTag ();
      if ((nextTag.Equals (0, 0x00, 2) ||
           nextTag.Equals (0, 0x00, 12) ||
           nextTag.Equals (0, 0x00, 1) ||
           nextTag.Equals (0x80, 0, 0) ||
           nextTag.Equals (0x80, 0, 1) ||
           nextTag.Equals (0x80, 0, 2)))
      throw new Asn1SeqOrderException ();


      // Each remaining component is read one by one until the context's length is used up.
      extElem1 = new Asn1OpenExt ();
      while (!ctx.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // When MatchTag returned -9999, the EOC tag after the content is consumed here.
    if (explicitTagging && total == -9999) MatchTag (buffer, Asn1Tag.EOC);

  }


  //! Encodes this AsnNegotiateServerConnectionExArgument.
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging) {

    // Components are written from last to first, and the header comes last, so the buffer must put
    // later writes in front; encodedLength adds up each piece for the header's length.
    int encodedLength = 0;
    int totLen;
    if (extElem1 != null) {
      totLen = extElem1.Encode (buffer, false); // X.690: clause 8.9.3
      encodedLength += totLen;
    }

    // Each optional value is encoded without its own tag, and then its length totLen is prefixed
    // with the context tag; writing [2], [1], [0] in that order yields [0], [1], [2] in the
    // output.
    if (u8sAnonymousHintData != null) {
      totLen = u8sAnonymousHintData.Encode (buffer, false); // X.690: clause 8.14.3
      encodedLength += totLen;
      encodedLength += buffer.EncodeTagAndLength (0x80, 0, 2, totLen);
    }

    if (bAnonymousLogin != null) {
      totLen = bAnonymousLogin.Encode (buffer, false); // X.690: clause 8.14.3
      encodedLength += totLen;
      encodedLength += buffer.EncodeTagAndLength (0x80, 0, 1, totLen);
    }

    if (u8sConnectionGUID != null) {
      totLen = u8sConnectionGUID.Encode (buffer, false); // X.690: clause 8.14.3
      encodedLength += totLen;
      encodedLength += buffer.EncodeTagAndLength (0x80, 0, 0, totLen);
    }

    // The required components are encoded in reverse order with their universal tags; a null one
    // raises NullReferenceException.
    totLen = bProvideAVLine.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;
    totLen = bSoftphoneClient.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;
    totLen = u8sClientDeviceName.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;
    totLen = u8sClientDeviceId.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;
    totLen = iClientProtocolVersion.Encode (buffer, true); // X.690: clause 8.14.2
    encodedLength += totLen;


    // Without explicit tagging only the content is written, and the returned count leaves out any
    // header.
    if (explicitTagging) {
      encodedLength +=
      buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }

    return encodedLength;

  }

  //! Prints this AsnNegotiateServerConnectionExArgument value.
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    // Null fields are skipped, so absent optional elements and extensions do not appear.
    if (iClientProtocolVersion != null) iClientProtocolVersion.Print (_out, "iClientProtocolVersion", _level + 1);
    if (u8sClientDeviceId != null) u8sClientDeviceId.Print (_out, "u8sClientDeviceId", _level + 1);
    if (u8sClientDeviceName != null) u8sClientDeviceName.Print (_out, "u8sClientDeviceName", _level + 1);
    if (bSoftphoneClient != null) bSoftphoneClient.Print (_out, "bSoftphoneClient", _level + 1);
    if (bProvideAVLine != null) bProvideAVLine.Print (_out, "bProvideAVLine", _level + 1);
    if (u8sConnectionGUID != null) u8sConnectionGUID.Print (_out, "u8sConnectionGUID", _level + 1);
    if (bAnonymousLogin != null) bAnonymousLogin.Print (_out, "bAnonymousLogin", _level + 1);
    if (u8sAnonymousHintData != null) u8sAnonymousHintData.Print (_out, "u8sAnonymousHintData", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);
    _out.WriteLine ("}");
  }

}


}
