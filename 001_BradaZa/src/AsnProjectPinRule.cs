/*
 * Holds one SEQUENCE of seven required values and converts it to and from BER: two UTF8Strings, an
 * INTEGER, a BOOLEAN and three more UTF8Strings, plus any unknown trailing components. Decode
 * matches each field by its universal tag in fixed order and throws as soon as one is missing. It
 * gathers leftover content into extElem1 and rejects a leftover element whose tag matches a known
 * field type. Encode writes the fields in reverse into a buffer that fills from the end, so the
 * bytes come out in declared order. Print shows whichever fields are non-null.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

/**
 * Definition for datatype 'AsnProjectPinRule'
 */
public class AsnProjectPinRule : Asn1Type {
	/** Elements of the SEQUENCE are: */
  public Asn1UTF8String u8sProjectName;
  public Asn1UTF8String u8sProjectPin;
  /// <summary>
  /// Universal tag 2 (INTEGER) on the wire.
  /// </summary>
  public Asn1Integer iProjectType;
  /// <summary>
  /// Universal tag 1 (BOOLEAN) on the wire.
  /// </summary>
  public Asn1Boolean bAssociatedCallIsPrivateCall;
  public Asn1UTF8String u8sLocationID;
  public Asn1UTF8String u8sUserEnteredPin;
  public Asn1UTF8String u8sUserEnteredUserID;
  /// <summary>
  /// Unrecognized components after the seven known fields, kept so Encode can write them back; null
  /// when none were present.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves all fields null; all seven must be set before Encode, since it dereferences each
  /// without a check.
  /// </summary>
  public AsnProjectPinRule ()
  {
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
  public AsnProjectPinRule (Asn1UTF8String u8sProjectName_,
    Asn1UTF8String u8sProjectPin_, Asn1Integer iProjectType_,
    Asn1Boolean bAssociatedCallIsPrivateCall_, Asn1UTF8String u8sLocationID_,
    Asn1UTF8String u8sUserEnteredPin_, Asn1UTF8String u8sUserEnteredUserID_)
  {
    u8sProjectName = u8sProjectName_;
    u8sProjectPin = u8sProjectPin_;
    iProjectType = iProjectType_;
    bAssociatedCallIsPrivateCall = bAssociatedCallIsPrivateCall_;
    u8sLocationID = u8sLocationID_;
    u8sUserEnteredPin = u8sUserEnteredPin_;
    u8sUserEnteredUserID = u8sUserEnteredUserID_;
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
  }

	/* Constructor that sets all required fields in the sequence */
	/* Convenience constructor that allows setting String values directly */
	/* Convenience constructor that allows setting long values directly */
  public AsnProjectPinRule (string u8sProjectName_,
    string u8sProjectPin_, long iProjectType_,
    bool bAssociatedCallIsPrivateCall_, string u8sLocationID_,
    string u8sUserEnteredPin_, string u8sUserEnteredUserID_)
  {
    u8sProjectName = new Asn1UTF8String (u8sProjectName_);
    u8sProjectPin = new Asn1UTF8String (u8sProjectPin_);
    // The long becomes an ASN.1 INTEGER and the bool a BOOLEAN; the string arguments are wrapped
    // as UTF8Strings.
    iProjectType = new Asn1Integer (iProjectType_);
    bAssociatedCallIsPrivateCall = new Asn1Boolean (bAssociatedCallIsPrivateCall_);
    u8sLocationID = new Asn1UTF8String (u8sLocationID_);
    u8sUserEnteredPin = new Asn1UTF8String (u8sUserEnteredPin_);
    u8sUserEnteredUserID = new Asn1UTF8String (u8sUserEnteredUserID_);
    SetKey (_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
  }

  /// <summary>
  /// Called at the start of Decode so that a reused instance starts from all-null fields.
  /// </summary>
  public void Init ()
    {
	u8sProjectName = null;
	u8sProjectPin = null;
	iProjectType = null;
	bAssociatedCallIsPrivateCall = null;
	u8sLocationID = null;
	u8sUserEnteredPin = null;
	u8sUserEnteredUserID = null;
    extElem1 = null;
    }
/*
 * Decode method
 */
public override void Decode (Asn1BerDecodeBuffer buffer,
     bool explicitTagging, int implicitLength)
  {
    // Explicit tagging reads the SEQUENCE header here; otherwise the caller supplies the content
    // length already read from an outer tag.
    int seqTagLen = explicitTagging ?
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();

    Asn1BerDecodeContext decodeCtxt = new Asn1BerDecodeContext (buffer, seqTagLen);
    IntHolder lenHolder = new IntHolder();

    // Five of the seven fields share UTF8String tag 12, so they are told apart only by position;
    // reordering these checks would assign values to the wrong fields.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sProjectName = new Asn1UTF8String();
      u8sProjectName.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sProjectPin = new Asn1UTF8String();
      u8sProjectPin.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // A missing INTEGER here throws even if later fields are present, because every field is
    // required.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 2, lenHolder, false)) {
      iProjectType = new Asn1Integer();
      iProjectType.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // The BOOLEAN must follow the INTEGER directly; any other tag at this point raises the
    // missing-required exception.
    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 1, lenHolder, false)) {
      bAssociatedCallIsPrivateCall = new Asn1Boolean();
      bAssociatedCallIsPrivateCall.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sLocationID = new Asn1UTF8String();
      u8sLocationID.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sUserEnteredPin = new Asn1UTF8String();
      u8sUserEnteredPin.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (decodeCtxt.MatchElemTag (
      Asn1Tag.UNIV, Asn1Tag.PRIM, 12, lenHolder, false)) {
      u8sUserEnteredUserID = new Asn1UTF8String();
      u8sUserEnteredUserID.Decode (buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Anything after the seventh field is extension content, read component by component until the
    // SEQUENCE length is used up.
    if (! decodeCtxt.Expired ()) {
      Asn1Tag tag = buffer.PeekTag ();

      // A UTF8String, INTEGER or BOOLEAN tag here would be a known field in the wrong place, so it
      // is reported as an ordering error and not kept as an extension.
      if (tag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 12) ||
          tag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 2) ||
          tag.Equals (Asn1Tag.UNIV, Asn1Tag.PRIM, 1)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (! decodeCtxt.Expired ()) {
        extElem1.DecodeComponent (buffer);
      }
    }
    else extElem1 = null;

    // For indefinite length the end-of-contents marker must be read, or the next decode would
    // start on it.
    if (explicitTagging && seqTagLen == Asn1Status.INDEFLEN)
      MatchTag (buffer, Asn1Tag.EOC);
  }
	
/*
 * Encode method.
 *
 * Note that since encoding is done in reverse order only the
 * last tagAndLength value computed is preserved.
 */
public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int encodedLength = 0;
    int enclen;

    // Extension bytes go in first because the buffer grows backward; they end up after the known
    // fields.
    if (extElem1 != null) {
      enclen = extElem1.Encode (buffer, false);
      encodedLength += enclen;
    }

    // Encoded from the last field to the first; each call writes its own universal tag and length,
    // and enclen includes them.
    enclen = u8sUserEnteredUserID.Encode (buffer, true);
    encodedLength += enclen;

    enclen = u8sUserEnteredPin.Encode (buffer, true);
    encodedLength += enclen;

    enclen = u8sLocationID.Encode (buffer, true);
    encodedLength += enclen;

    enclen = bAssociatedCallIsPrivateCall.Encode (buffer, true);
    encodedLength += enclen;

    enclen = iProjectType.Encode (buffer, true);
    encodedLength += enclen;

    enclen = u8sProjectPin.Encode (buffer, true);
    encodedLength += enclen;

    enclen = u8sProjectName.Encode (buffer, true);
    encodedLength += enclen;

    // The SEQUENCE header wraps the sum of all field encodings; e.g. 40 content bytes give a
    // 2-byte header and a return of 42.
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
		
    return encodedLength;
}
	
/*
 * Print method for debugging
 */
public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    // Null checks make Print usable on partly filled or partly decoded instances.
    if (u8sProjectName != null) u8sProjectName.Print (_out, "u8sProjectName", _level + 1);
    if (u8sProjectPin != null) u8sProjectPin.Print (_out, "u8sProjectPin", _level + 1);
    if (iProjectType != null) iProjectType.Print (_out, "iProjectType", _level + 1);
    if (bAssociatedCallIsPrivateCall != null) bAssociatedCallIsPrivateCall.Print (_out, "bAssociatedCallIsPrivateCall", _level + 1);
    if (u8sLocationID != null) u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
    if (u8sUserEnteredPin != null) u8sUserEnteredPin.Print (_out, "u8sUserEnteredPin", _level + 1);
    if (u8sUserEnteredUserID != null) u8sUserEnteredUserID.Print (_out, "u8sUserEnteredUserID", _level + 1);
    if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level);	_out.WriteLine ("}");
  }
}
}
