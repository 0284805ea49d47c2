/*
 * Five message types from one ASN.1 module, each holding a SEQUENCE in public fields and
 * converting it to and from BER. Every type follows the same pattern. Constructors fill the
 * required fields and call SetKey with one shared key. Decode clears the object with Init, reads
 * the required elements in declared order, then collects any trailing unknown elements into an
 * open extension. Encode writes the same elements back last-first and sums the byte counts, and
 * Print renders the non-null fields as an indented tree. Required fields must be non-null before
 * Encode, while null optional fields are left out of the encoding.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/**
 * This type was generated from ASN.1 type "AsnCtiSetCallDataResult".
 */
public class AsnCtiSetCallDataResult : Asn1Type {
  /// <summary>
  /// Required BOOLEAN (universal tag 1). Decode throws Asn1MissingRequiredException when it is
  /// absent, and Encode calls it without a null check, so it must be set before encoding.
  /// </summary>
  public Asn1Boolean bSuccess;
  /// <summary>
  /// Holds any elements that follow the known ones, kept uninterpreted. It is null when there are
  /// none, and Encode then writes nothing for it.
  /// </summary>
  public Asn1OpenExt extElem1;

        public AsnCtiSetCallDataResult() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
  public AsnCtiSetCallDataResult(Asn1Boolean bSuccess_) {
    bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetCallDataResult(bool bSuccess_) {
    bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  /// <summary>
  /// Resets every field to null so that a reused instance keeps nothing from an earlier decode.
  /// Decode calls it first, so if decoding throws partway, the fields not yet reached stay null.
  /// </summary>
  public void Init()
  {
    bSuccess = null;
    extElem1 = null; // optional element
  }

  /// <summary>
  /// With explicitTagging the SEQUENCE tag and length are read here. Otherwise the caller has
  /// already consumed them and passes the content length in implicitLength.
  /// </summary>
  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength) 
  {
    // MatchTag returns the content length of the SEQUENCE header it consumed. That length, or the
    // caller's implicitLength, bounds the context that decides when the sequence is exhausted.
    int decodeLength = explicitTagging ? 
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, decodeLength);
    IntHolder elemLen = new IntHolder();

    // Matches universal, primitive, tag 1 (BOOLEAN) at the current position and stores the
    // element's length in elemLen for the decode call below.
    if (context.MatchElemTag(0, 0, 1, elemLen, false))
      {
	bSuccess = new Asn1Boolean();
	bSuccess.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    // Bytes are still left inside the sequence after the known fields, so the remainder is treated
    // as extension content.
    if (!context.Expired())
      {
	Asn1Tag nextTag = buffer.PeekTag();
	// A second BOOLEAN here would be a root element out of place rather than an extension, so it
	// is rejected instead of being swallowed into extElem1.
	if (nextTag.Equals(0,0,1))
	  {
	    throw new Asn1SeqOrderException();
	  }

	extElem1 = new Asn1OpenExt();
	// The loop runs at least once, because the context was just found unexpired, and it keeps
	// reading whole tagged components until the sequence length is used up.
	do
	  {
	    extElem1.DecodeComponent(buffer);
    	  } while (!context.Expired());
      }
    else extElem1 = null; // optional element not present

    // A length of -9999 from MatchTag marks indefinite length. The contents then end with an
    // end-of-contents marker that must be consumed here, or the next read would start on it.
    if (explicitTagging && decodeLength == -9999) 
	MatchTag (buffer, Asn1Tag.EOC);
  }

  /// <summary>
  /// Elements are encoded last-first, because each call writes in front of what the buffer already
  /// holds. The running totalLength is therefore the content length when the SEQUENCE header is
  /// finally prepended.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging) 
  {
    int totalLength = 0;
    int encodeLength;

    // The extension goes first because it sits last in the sequence. It is written without its own
    // header, since each stored component already carries its tag.
    if (extElem1 != null)
      {
	encodeLength = extElem1.Encode(buffer, false);
	// encode content
        totalLength += encodeLength;
      }

    // Example: a true value takes three bytes (tag, length, one content byte). With no extension,
    // totalLength is 3, and the explicit SEQUENCE header adds two more bytes for a result of 5.
    encodeLength = bSuccess.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    if (explicitTagging)
      {
	// Prepends the SEQUENCE tag and a length covering everything written so far. The returned
	// count includes these header bytes.
	totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
				totalLength);
      }
    return totalLength;
  }

  /// <summary>
  /// Writes the variable name and an opening brace at _level, then each non-null field one level
  /// deeper, then the closing brace.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) 
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");

    if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level); _out.WriteLine("}");
  }
}

/**
 * This type was generated from ASN.1 type "AsnCtiSetForwardArgument".
 */
public class AsnCtiSetForwardArgument : Asn1Type {
  /// <summary>
  /// Both phone-number fields are required UTF8String elements with the same tag (12), so only
  /// their position in the encoding tells them apart.
  /// </summary>
  public Asn1UTF8String u8sPhoneNumberFrom;
  public Asn1UTF8String u8sPhoneNumberTo;
  /// <summary>
  /// Optional nested SEQUENCE, encoded with its own universal SEQUENCE header.
  /// </summary>
  public AsnOptionalParameters optionalParams;
  public Asn1OpenExt extElem1;

        public AsnCtiSetForwardArgument() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
  public AsnCtiSetForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_, AsnOptionalParameters optionalParams_) {
    u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
    u8sPhoneNumberTo = u8sPhoneNumberTo_;
    optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_) {
    u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
    u8sPhoneNumberTo = u8sPhoneNumberTo_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardArgument(string u8sPhoneNumberFrom_, string u8sPhoneNumberTo_, AsnOptionalParameters optionalParams_) {
    u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
    u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
    optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardArgument(string u8sPhoneNumberFrom_, string u8sPhoneNumberTo_) {
    u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
    u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init()
  {
    u8sPhoneNumberFrom = null;
    u8sPhoneNumberTo = null;
    optionalParams = null; // optional element
    extElem1 = null; // optional element
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength) 
  {
    int decodeLength = explicitTagging ? 
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, decodeLength);
    IntHolder elemLen = new IntHolder();

    // This element and the next carry the identical UTF8String tag, so the first match is always
    // From and the second always To. Reordering these blocks would silently swap the two numbers.
    if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
	u8sPhoneNumberFrom = new Asn1UTF8String();
	u8sPhoneNumberFrom.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
	u8sPhoneNumberTo = new Asn1UTF8String();
	u8sPhoneNumberTo.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    // Tag (0, 32, 16) is the universal constructed SEQUENCE tag. A nested sequence in this
    // position is taken as optionalParams, and otherwise the field stays null without an error.
    if (context.MatchElemTag(0, 32, 16, elemLen, false))
      {
	optionalParams = new AsnOptionalParameters();
	optionalParams.Decode (buffer, true, elemLen.mValue);
      }
    else optionalParams = null; // optional element not present

    if (!context.Expired())
      {
	Asn1Tag nextTag = buffer.PeekTag();
	// Any tag a root field could use means an element is out of order or repeated, so decoding
	// stops instead of treating it as an extension.
	if (nextTag.Equals(0,0,12) || nextTag.Equals(0,32,16))
	  {
	    throw new Asn1SeqOrderException();
	  }

	extElem1 = new Asn1OpenExt();
	do
	  {
	    extElem1.DecodeComponent(buffer);
    	  } while (!context.Expired());
      }
    else extElem1 = null; // optional element not present

    if (explicitTagging && decodeLength == -9999) 
	MatchTag (buffer, Asn1Tag.EOC);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging) 
  {
    int totalLength = 0;
    int encodeLength;

    // Encoding runs in reverse field order: extension, optionalParams, To, then From. The
    // resulting bytes therefore come out in declared order.
    if (extElem1 != null)
      {
	encodeLength = extElem1.Encode(buffer, false);
	// encode content
        totalLength += encodeLength;
      }

    // A null optionalParams contributes zero bytes and no header, matching the decoder's
    // acceptance of its absence.
    if (optionalParams != null) {
	encodeLength = optionalParams.Encode(buffer, true);
        totalLength += encodeLength; // encode content
      }

    // Both required strings are dereferenced unconditionally, so each must be non-null here.
    encodeLength = u8sPhoneNumberTo.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    encodeLength = u8sPhoneNumberFrom.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    if (explicitTagging)
      {
	totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
				totalLength);
      }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) 
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");

    if (u8sPhoneNumberFrom != null) u8sPhoneNumberFrom.Print(_out, "u8sPhoneNumberFrom", _level + 1);
    if (u8sPhoneNumberTo != null) u8sPhoneNumberTo.Print(_out, "u8sPhoneNumberTo", _level + 1);
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level); _out.WriteLine("}");
  }
}

/**
 * This type was generated from ASN.1 type "AsnCtiSetForwardResult".
 */
public class AsnCtiSetForwardResult : Asn1Type {
  public Asn1Boolean bSuccess;
  /// <summary>
  /// Second required BOOLEAN. It shares tag 1 with bSuccess, so only its order in the sequence
  /// identifies it.
  /// </summary>
  public Asn1Boolean bExistingForwardingChanged;
  public AsnOptionalParameters optionalParams;
  public Asn1OpenExt extElem1;

        public AsnCtiSetForwardResult() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
  public AsnCtiSetForwardResult(Asn1Boolean bSuccess_, Asn1Boolean bExistingForwardingChanged_, AsnOptionalParameters optionalParams_) {
    bSuccess = bSuccess_;
    bExistingForwardingChanged = bExistingForwardingChanged_;
    optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardResult(Asn1Boolean bSuccess_, Asn1Boolean bExistingForwardingChanged_) {
    bSuccess = bSuccess_;
    bExistingForwardingChanged = bExistingForwardingChanged_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardResult(bool bSuccess_, bool bExistingForwardingChanged_, AsnOptionalParameters optionalParams_) {
    bSuccess = new Asn1Boolean(bSuccess_);
    bExistingForwardingChanged = new Asn1Boolean(bExistingForwardingChanged_);
    optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetForwardResult(bool bSuccess_, bool bExistingForwardingChanged_) {
    bSuccess = new Asn1Boolean(bSuccess_);
    bExistingForwardingChanged = new Asn1Boolean(bExistingForwardingChanged_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init()
  {
    bSuccess = null;
    bExistingForwardingChanged = null;
    optionalParams = null; // optional element
    extElem1 = null; // optional element
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength) 
  {
    int decodeLength = explicitTagging ? 
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, decodeLength);
    IntHolder elemLen = new IntHolder();

    if (context.MatchElemTag(0, 0, 1, elemLen, false))
      {
	bSuccess = new Asn1Boolean();
	bSuccess.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    // The first BOOLEAN has already been consumed, so this match can only bind the second. A
    // sequence holding a single BOOLEAN fails here with Asn1MissingRequiredException.
    if (context.MatchElemTag(0, 0, 1, elemLen, false))
      {
	bExistingForwardingChanged = new Asn1Boolean();
	bExistingForwardingChanged.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 32, 16, elemLen, false))
      {
	optionalParams = new AsnOptionalParameters();
	optionalParams.Decode (buffer, true, elemLen.mValue);
      }
    else optionalParams = null; // optional element not present

    if (!context.Expired())
      {
	Asn1Tag nextTag = buffer.PeekTag();
	// A BOOLEAN or nested SEQUENCE after the root fields would be a misplaced root element, so it
	// raises Asn1SeqOrderException.
	if (nextTag.Equals(0,0,1) || nextTag.Equals(0,32,16))
	  {
	    throw new Asn1SeqOrderException();
	  }

	extElem1 = new Asn1OpenExt();
	do
	  {
	    extElem1.DecodeComponent(buffer);
    	  } while (!context.Expired());
      }
    else extElem1 = null; // optional element not present

    if (explicitTagging && decodeLength == -9999) 
	MatchTag (buffer, Asn1Tag.EOC);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging) 
  {
    int totalLength = 0;
    int encodeLength;

    if (extElem1 != null)
      {
	encodeLength = extElem1.Encode(buffer, false);
	// encode content
        totalLength += encodeLength;
      }

    if (optionalParams != null) {
	encodeLength = optionalParams.Encode(buffer, true);
        totalLength += encodeLength; // encode content
      }

    // Written before bSuccess so that bSuccess ends up first in the output, because the buffer
    // fills from the back.
    encodeLength = bExistingForwardingChanged.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    encodeLength = bSuccess.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    if (explicitTagging)
      {
	totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
				totalLength);
      }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) 
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");

    if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
    if (bExistingForwardingChanged != null) bExistingForwardingChanged.Print(_out, "bExistingForwardingChanged", _level + 1);
    if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level); _out.WriteLine("}");
  }
}

/**
 * This type was generated from ASN.1 type "AsnCtiSetupConferenceArgument".
 */
public class AsnCtiSetupConferenceArgument : Asn1Type {
  public Asn1UTF8String u8sConnectionID;
  public Asn1UTF8String u8sPhoneNumberTo;
  /// <summary>
  /// Required INTEGER, universal tag 2, matched after the two UTF8String fields.
  /// </summary>
  public Asn1Integer iNumberFormat;
  /// <summary>
  /// Optional element carried under context-specific constructed tag [0] instead of its own
  /// SEQUENCE tag.
  /// </summary>
  public AsnCtiNewCallParams newCallParams;
  public Asn1OpenExt extElem1;

        public AsnCtiSetupConferenceArgument() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
  public AsnCtiSetupConferenceArgument(Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_, AsnCtiNewCallParams newCallParams_) {
    u8sConnectionID = u8sConnectionID_;
    u8sPhoneNumberTo = u8sPhoneNumberTo_;
    iNumberFormat = iNumberFormat_;
    newCallParams = newCallParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetupConferenceArgument(Asn1UTF8String u8sConnectionID_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_) {
    u8sConnectionID = u8sConnectionID_;
    u8sPhoneNumberTo = u8sPhoneNumberTo_;
    iNumberFormat = iNumberFormat_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetupConferenceArgument(string u8sConnectionID_, string u8sPhoneNumberTo_, long iNumberFormat_, AsnCtiNewCallParams newCallParams_) {
    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
    iNumberFormat = new Asn1Integer(iNumberFormat_);
    newCallParams = newCallParams_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetupConferenceArgument(string u8sConnectionID_, string u8sPhoneNumberTo_, long iNumberFormat_) {
    u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
    u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
    iNumberFormat = new Asn1Integer(iNumberFormat_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init()
  {
    u8sConnectionID = null;
    u8sPhoneNumberTo = null;
    iNumberFormat = null;
    newCallParams = null; // optional element
    extElem1 = null; // optional element
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength) 
  {
    int decodeLength = explicitTagging ? 
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, decodeLength);
    IntHolder elemLen = new IntHolder();

    if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
	u8sConnectionID = new Asn1UTF8String();
	u8sConnectionID.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 12, elemLen, false))
      {
	u8sPhoneNumberTo = new Asn1UTF8String();
	u8sPhoneNumberTo.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    if (context.MatchElemTag(0, 0, 2, elemLen, false))
      {
	iNumberFormat = new Asn1Integer();
	iNumberFormat.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    // Class 128 with form 32 and number 0 is the context tag [0], encoded as byte 0xA0. A missing
    // [0] leaves newCallParams null.
    if (context.MatchElemTag(128, 32, 0, elemLen, true))
      {
	newCallParams = new AsnCtiNewCallParams();
	// Decoded with explicitTagging false because the [0] header replaces the nested type's own
	// SEQUENCE header, and elemLen supplies its content length.
	newCallParams.Decode (buffer, false, elemLen.mValue);
	// An indefinite-length [0] ends with its own end-of-contents marker, which the nested decode
	// does not consume, so it is matched here.
	if (elemLen.mValue == -9999)
	  MatchTag (buffer, Asn1Tag.EOC);
      }
    else newCallParams = null; // optional element not present

    if (!context.Expired())
      {
	Asn1Tag nextTag = buffer.PeekTag();
	// Any tag belonging to a root field after the root fields have been read is treated as an
	// ordering error.
	if (nextTag.Equals(0,0,12) || nextTag.Equals(0,0,2) || nextTag.Equals(128,32,0))
	  {
	    throw new Asn1SeqOrderException();
	  }

	extElem1 = new Asn1OpenExt();
	do
	  {
	    extElem1.DecodeComponent(buffer);
    	  } while (!context.Expired());
      }
    else extElem1 = null; // optional element not present

    if (explicitTagging && decodeLength == -9999) 
	MatchTag (buffer, Asn1Tag.EOC);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging) 
  {
    int totalLength = 0;
    int encodeLength;

    if (extElem1 != null)
      {
	encodeLength = extElem1.Encode(buffer, false);
	// encode content
        totalLength += encodeLength;
      }

    // Example: if newCallParams yields 10 content bytes, EncodeTagAndLength prepends tag 0xA0 and
    // length 10, two bytes, so totalLength grows by 12.
    if (newCallParams != null) {
	encodeLength = newCallParams.Encode(buffer, false);
        totalLength += encodeLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 0, encodeLength);
      }

    // iNumberFormat, u8sPhoneNumberTo and u8sConnectionID are required and dereferenced without
    // checks, so all three must be set before Encode.
    encodeLength = iNumberFormat.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    encodeLength = u8sPhoneNumberTo.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    // Written last so that the connection ID becomes the first element of the sequence.
    encodeLength = u8sConnectionID.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    if (explicitTagging)
      {
	totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
				totalLength);
      }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) 
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");

    if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level + 1);
    if (u8sPhoneNumberTo != null) u8sPhoneNumberTo.Print(_out, "u8sPhoneNumberTo", _level + 1);
    if (iNumberFormat != null) iNumberFormat.Print(_out, "iNumberFormat", _level + 1);
    if (newCallParams != null) newCallParams.Print(_out, "newCallParams", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level); _out.WriteLine("}");
  }
}

/**
 * This type was generated from ASN.1 type "AsnCtiSetupConferenceResult".
 */
public class AsnCtiSetupConferenceResult : Asn1Type {
  /// <summary>
  /// Required BOOLEAN, matched as universal tag 1. The layout is the same as the earlier
  /// single-boolean result type.
  /// </summary>
  public Asn1Boolean bSuccess;
  public Asn1OpenExt extElem1;

        public AsnCtiSetupConferenceResult() {
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
        }
  public AsnCtiSetupConferenceResult(Asn1Boolean bSuccess_) {
    bSuccess = bSuccess_;
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }
  public AsnCtiSetupConferenceResult(bool bSuccess_) {
    bSuccess = new Asn1Boolean(bSuccess_);
            SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public void Init()
  {
    bSuccess = null;
    extElem1 = null; // optional element
  }

  public override void Decode (Asn1BerDecodeBuffer buffer,
			       bool explicitTagging,
			       int implicitLength) 
  {
    int decodeLength = explicitTagging ? 
      MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

    Init();
    Asn1BerDecodeContext context = 
      new Asn1BerDecodeContext (buffer, decodeLength);
    IntHolder elemLen = new IntHolder();

    // An absent BOOLEAN, including an empty sequence, throws Asn1MissingRequiredException before
    // any extension handling.
    if (context.MatchElemTag(0, 0, 1, elemLen, false))
      {
	bSuccess = new Asn1Boolean();
	bSuccess.Decode (buffer, true, elemLen.mValue);
      }
    else throw new Asn1MissingRequiredException(buffer);

    // Everything left after the BOOLEAN goes into extElem1 unless it starts with another BOOLEAN
    // tag, which is rejected as out of order.
    if (!context.Expired())
      {
	Asn1Tag nextTag = buffer.PeekTag();
	if (nextTag.Equals(0,0,1))
	  {
	    throw new Asn1SeqOrderException();
	  }

	extElem1 = new Asn1OpenExt();
	do
	  {
	    extElem1.DecodeComponent(buffer);
    	  } while (!context.Expired());
      }
    else extElem1 = null; // optional element not present

    if (explicitTagging && decodeLength == -9999) 
	MatchTag (buffer, Asn1Tag.EOC);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer,
			      bool explicitTagging) 
  {
    int totalLength = 0;
    int encodeLength;

    if (extElem1 != null)
      {
	encodeLength = extElem1.Encode(buffer, false);
	// encode content
        totalLength += encodeLength;
      }

    // Example: a false value still encodes as three bytes, because BOOLEAN always has one content
    // byte, whatever the value.
    encodeLength = bSuccess.Encode(buffer, true);
    totalLength += encodeLength; // encode content

    if (explicitTagging)
      {
	totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
				totalLength);
      }
    return totalLength;
  }

  /// <summary>
  /// Null fields are skipped, so an object fresh from Init prints only the name and an empty pair
  /// of braces.
  /// </summary>
  public override void Print(TextWriter _out, string _varName, int _level) 
  {
    Indent(_out, _level); _out.WriteLine(_varName + " {");

    if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

    Indent(_out, _level); _out.WriteLine("}");
  }
}

} // End namespace
