/*
 * Defines BER-encodable ASN.1 types: an enumerated storage type, an upload-completed argument and
 * its result, and a call recorder settings sequence. Each sequence class decodes by matching
 * component tags in declared order within the sequence length, throwing when a required component
 * is missing, and gathers trailing unknown components into an open extension. Encoding runs the
 * other way: components are written last to first, and the SEQUENCE tag and length are added after
 * the contents, so the encode buffer fills from its end toward the front. Print writes an indented
 * tree by passing a deeper level to each component.
 */
namespace BradaZa {
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// ENUMERATED value whose known numbers are the five constants below; nothing here rejects other
/// integers, which print as UNDEFINED.
/// </summary>
public class AsnBinaryTransferStorageTypeEnum : Asn1Enumerated {
	
	/// <summary>
	/// Plain integer constants that ToString compares against mValue.
	/// </summary>
	public const int
		ucserver = 0,
		ucweb = 1,
		dropbox = 2,
		awss3 = 3,
		onedrive = 4;
	public AsnBinaryTransferStorageTypeEnum () : base () 
        {                 
                // Uses the same runtime key as the two upload-completed types below.
                SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
        }
	public AsnBinaryTransferStorageTypeEnum (int value_) : base (value_)    { 
                SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
        }

	public override void Decode (Asn1BerDecodeBuffer buffer
		, bool explicitTagging, int implicitLength)
	{
		// Decoding, including any tag handling, is left entirely to the base class.
		base.Decode (buffer,explicitTagging, implicitLength);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer
		, bool explicitTagging) 
	{
		// The contents are encoded without a tag, and the tag and length are then written in front
		// of them. For a one-byte value this gives 1 content byte plus 1 tag byte plus 1 length
		// byte, so _len is 3.
		int _len = base.Encode (buffer, false);
		if (explicitTagging) {
			_len += buffer.EncodeTagAndLength (_TAG, _len);
		}

		return _len;
	}

        public override string ToString () {
		// For example, mValue 2 returns "dropbox", while 7 falls through to the default branch and
		// returns "UNDEFINED".
		switch (mValue) {
		    case ucserver: 
				return "ucserver";
		    case ucweb: 
				return "ucweb";
		    case dropbox: 
				return "dropbox";
		    case awss3: 
				return "awss3";
		    case onedrive: 
				return "onedrive";
             default:
					break;
		}
		return "UNDEFINED";
	}

        public override void Print (TextWriter _out, string _varName, int _level) {
                Indent (_out, _level);
		// Writes a single line at the given indent level, using the name mapping from ToString.
		_out.WriteLine(_varName + " = " + ToString ());
	}
}



/// <summary>
/// SEQUENCE with two required components (a UTF8String and a BOOLEAN), two optional context-tagged
/// [0] and [1] UTF8Strings, and an extension holder for anything after them.
/// </summary>
public class AsnBinaryTransferUploadCompletedArgument : Asn1Type {

  public Asn1UTF8String u8sTransferID;
  public Asn1Boolean bUploadCompleted;
  public Asn1UTF8String u8s3rdPartyFileReference;
  public Asn1UTF8String u8sUploadError;
  /// <summary>
  /// Holds components that follow the four known ones; Decode fills it and Encode writes it back
  /// out.
  /// </summary>
  public Asn1OpenExt extElem1;

  public AsnBinaryTransferUploadCompletedArgument () : base () 
        {                 
                SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
        }
  public AsnBinaryTransferUploadCompletedArgument
    (Asn1UTF8String u8sTransferID_
    , Asn1Boolean bUploadCompleted_
    , Asn1UTF8String u8s3rdPartyFileReference_
    , Asn1UTF8String u8sUploadError_
    ) : base () {
    // Stores the given references as they are; optional fields passed as null are left out by
    // Encode.
    u8sTransferID = u8sTransferID_;
    bUploadCompleted = bUploadCompleted_;
    u8s3rdPartyFileReference = u8s3rdPartyFileReference_;
    u8sUploadError = u8sUploadError_;
        SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
  }

  public AsnBinaryTransferUploadCompletedArgument
    (Asn1UTF8String u8sTransferID_
    , Asn1Boolean bUploadCompleted_
    ) : base () {
    // Leaves both optional fields null, so Encode writes neither [0] nor [1].
    u8sTransferID = u8sTransferID_;
    bUploadCompleted = bUploadCompleted_;

        SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
  }

  public AsnBinaryTransferUploadCompletedArgument
    (System.String u8sTransferID_
    , System.Boolean bUploadCompleted_
    , System.String u8s3rdPartyFileReference_
    , System.String u8sUploadError_
    ) : base () {
        // Wraps each plain value in a new ASN.1 object.
        u8sTransferID = new Asn1UTF8String (u8sTransferID_);
        bUploadCompleted = new Asn1Boolean (bUploadCompleted_);
        u8s3rdPartyFileReference = new Asn1UTF8String (u8s3rdPartyFileReference_);
        u8sUploadError = new Asn1UTF8String (u8sUploadError_);
        SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
  }

  public AsnBinaryTransferUploadCompletedArgument
    (System.String u8sTransferID_
    , System.Boolean bUploadCompleted_
    ) : base () {
        u8sTransferID = new Asn1UTF8String (u8sTransferID_);
        bUploadCompleted = new Asn1Boolean (bUploadCompleted_);
        SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); 
  }

  /// <summary>
  /// Decode calls this first, so a reused instance keeps nothing from an earlier message and any
  /// absent component stays null.
  /// </summary>
  public void Init() {
     u8sTransferID = null;
     bUploadCompleted = null;
     u8s3rdPartyFileReference = null;
     u8sUploadError = null;
     extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer
  	, bool explicitTagging, int implicitLength) {
    // With explicit tagging the universal SEQUENCE tag is read here and its length is used.
    // Otherwise the caller has already read the tag and passes the length, which may be the
    // indefinite form.
    int bufLen = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    var ctxt = new Asn1BerDecodeContext (buffer, bufLen);
    var bs = new Com.Garlabex.Asn1.Runtime.IntHolder();

    // Class 0 (universal), primitive form, number 12 is UTF8String. The matched content length is
    // placed in bs, and the element then reads its own tag.
    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sTransferID = new Asn1UTF8String();
      u8sTransferID.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Universal number 1 is BOOLEAN. If it is not next, decoding stops with
    // Asn1MissingRequiredException.
    if (ctxt.MatchElemTag (0, 0, 1, bs, false)) {
      bUploadCompleted = new Asn1Boolean();
      bUploadCompleted.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Class 128 is context-specific [0]. Under implicit tagging this tag replaces the UTF8String
    // tag, so the string decodes with explicitTagging false and the length taken from bs. If the
    // tag is absent the field stays null and no exception is thrown.
    if (ctxt.MatchElemTag (128, 0, 0, bs, true)) { 
      u8s3rdPartyFileReference = new Asn1UTF8String();
      u8s3rdPartyFileReference.Decode (buffer, false, bs.mValue);
    }

    // Context tag [1] is checked only after [0], so [1] placed before [0] is not taken here.
    if (ctxt.MatchElemTag (128, 0, 1, bs, true)) { 
      u8sUploadError = new Asn1UTF8String();
      u8sUploadError.Decode (buffer, false, bs.mValue);
    }

    // Any content left after the known components must be extension data. Seeing a tag of a known
    // component at this point means it is repeated or out of order, and that is rejected before
    // the rest is collected into extElem1 until the length is used up.
    if (!ctxt.Expired()) {
      Asn1Tag tmpTag = buffer.PeekTag();
      if (tmpTag.Equals (0, 0, 12)
              || tmpTag.Equals (0, 0, 1)
              || tmpTag.Equals (128, 0, 0)
              || tmpTag.Equals (128, 0, 1))
        throw new Asn1SeqOrderException();
      
      extElem1 = new Asn1OpenExt();
      while (!ctxt.Expired()) {
        extElem1.DecodeComponent (buffer);
      }

    }
    else
      extElem1 = null;
	// Indefinite-length contents end with end-of-contents octets. They are consumed only when this
	// method read the outer tag itself.
	if (explicitTagging && bufLen == Asn1Type.Indefinite) {
	  MatchTag (buffer, Asn1Tag.EOC);
	}

  }

  /// <summary>
  /// Components are written from last to first so that they read in declared order.
  /// bUploadCompleted and u8sTransferID are used without null checks, so both must be set before
  /// encoding.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer
    , bool explicitTagging) {

    int totalLength = 0;
    int encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    if (u8sUploadError != null) {
      encodeLength = u8sUploadError.Encode (buffer, false);
      totalLength += encodeLength;
      // The [1] tag and length wrap the untagged string contents. For example, 5 content bytes
      // plus a one-byte tag and a one-byte length add 7 to totalLength.
      totalLength += buffer.EncodeTagAndLength (128, 0, 1, encodeLength);
    }

    if (u8s3rdPartyFileReference != null) {
      encodeLength = u8s3rdPartyFileReference.Encode (buffer, false);
      totalLength += encodeLength;
      // Same as above with tag [0], written after [1] so that it comes before it in the output.
      totalLength += buffer.EncodeTagAndLength (128, 0, 0, encodeLength);
    }

    encodeLength = bUploadCompleted.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = u8sTransferID.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      // totalLength so far counts only the contents; the SEQUENCE header adds its own bytes on
      // top.
      totalLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;

  }


  /// <summary>
  /// Prints only the non-null components, in declared order, between braces at the given level.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (u8sTransferID != null)
      u8sTransferID.Print (_out, "u8sTransferID", _level + 1);
    if (bUploadCompleted != null)
      bUploadCompleted.Print (_out, "bUploadCompleted", _level + 1);
    if (u8s3rdPartyFileReference != null)
      u8s3rdPartyFileReference.Print (_out, "u8s3rdPartyFileReference", _level + 1);
    if (u8sUploadError != null)
      u8sUploadError.Print (_out, "u8sUploadError", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // end of AsnBinaryTransferUploadCompletedArgument class

/// <summary>
/// SEQUENCE with no root components, so every element inside it is extension data. Empty contents
/// decode to a null extElem1.
/// </summary>
public class AsnBinaryTransferUploadCompletedResult : Asn1Type {

  public Asn1OpenExt extElem1;

  public AsnBinaryTransferUploadCompletedResult () : base () 
        {                 SetKey (_UC_Server_Access_Protocol_BinaryTransferValues._rtkey); }
  public void Init() {
     extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer
          , bool explicitTagging, int implicitLength) {
    int bufLen = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    var ctxt = new Asn1BerDecodeContext (buffer, bufLen);
    var bs = new Com.Garlabex.Asn1.Runtime.IntHolder();

    // Everything left in the sequence goes to the extension. There is no order check because there
    // are no known tags to clash with.
    if (!ctxt.Expired()) {
      extElem1 = new Asn1OpenExt();
      while (!ctxt.Expired()) {
        extElem1.DecodeComponent (buffer);
      }

    }
    else
      extElem1 = null;
	if (explicitTagging && bufLen == Asn1Type.Indefinite) {
	  MatchTag (buffer, Asn1Tag.EOC);
	}

  }

  public override int Encode (Asn1BerEncodeBuffer buffer
    , bool explicitTagging) {

    int totalLength = 0;

    // With a null extension the contents are empty, so an explicitly tagged encoding holds only
    // the SEQUENCE tag and a zero length.
    if (extElem1 != null) {
      int encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    if (explicitTagging) {
      totalLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;

  }


  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // end of AsnBinaryTransferUploadCompletedResult class

/// <summary>
/// SEQUENCE of ten required components (INTEGERs and UTF8Strings) plus an extension holder, keyed
/// to the management runtime key rather than the binary-transfer key.
/// </summary>
public class AsnCallRecorderSettings : Asn1Type {

  public Asn1Integer iEnabled;
  public Asn1Integer iUseAudioCompression;
  public Asn1Integer iMaxConn;
  public Asn1UTF8String u8sMSNList;
  public Asn1UTF8String u8sLocationID;
  public Asn1Integer iDoNOTValidateCalledMSN;
  public Asn1UTF8String u8sEncoderPath;
  public Asn1UTF8String u8sEncoderParams;
  public Asn1UTF8String u8sEncoderOutSuffix;
  public Asn1UTF8String u8sManagedMailbox;
  public Asn1OpenExt extElem1;

  public AsnCallRecorderSettings () : base () 
        {                 SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }
  public AsnCallRecorderSettings
    (Asn1Integer iEnabled_
    , Asn1Integer iUseAudioCompression_
    , Asn1Integer iMaxConn_
    , Asn1UTF8String u8sMSNList_
    , Asn1UTF8String u8sLocationID_
    , Asn1Integer iDoNOTValidateCalledMSN_
    , Asn1UTF8String u8sEncoderPath_
    , Asn1UTF8String u8sEncoderParams_
    , Asn1UTF8String u8sEncoderOutSuffix_
    , Asn1UTF8String u8sManagedMailbox_
    ) : base () {
    iEnabled = iEnabled_;
    iUseAudioCompression = iUseAudioCompression_;
    iMaxConn = iMaxConn_;
    u8sMSNList = u8sMSNList_;
    u8sLocationID = u8sLocationID_;
    iDoNOTValidateCalledMSN = iDoNOTValidateCalledMSN_;
    u8sEncoderPath = u8sEncoderPath_;
    u8sEncoderParams = u8sEncoderParams_;
    u8sEncoderOutSuffix = u8sEncoderOutSuffix_;
    u8sManagedMailbox = u8sManagedMailbox_;
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); 
  }

  /// <summary>
  /// Each Int64 and string is wrapped in a new ASN.1 object. Every field is set, which meets
  /// Encode's requirement for non-null components.
  /// </summary>
  public AsnCallRecorderSettings
    (System.Int64 iEnabled_
    , System.Int64 iUseAudioCompression_
    , System.Int64 iMaxConn_
    , System.String u8sMSNList_
    , System.String u8sLocationID_
    , System.Int64 iDoNOTValidateCalledMSN_
    , System.String u8sEncoderPath_
    , System.String u8sEncoderParams_
    , System.String u8sEncoderOutSuffix_
    , System.String u8sManagedMailbox_
    ) : base () {
        iEnabled = new Asn1Integer (iEnabled_);
        iUseAudioCompression = new Asn1Integer (iUseAudioCompression_);
        iMaxConn = new Asn1Integer (iMaxConn_);
        u8sMSNList = new Asn1UTF8String (u8sMSNList_);
        u8sLocationID = new Asn1UTF8String (u8sLocationID_);
        iDoNOTValidateCalledMSN = new Asn1Integer (iDoNOTValidateCalledMSN_);
        u8sEncoderPath = new Asn1UTF8String (u8sEncoderPath_);
        u8sEncoderParams = new Asn1UTF8String (u8sEncoderParams_);
        u8sEncoderOutSuffix = new Asn1UTF8String (u8sEncoderOutSuffix_);
        u8sManagedMailbox = new Asn1UTF8String (u8sManagedMailbox_);
        SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); 
  }

  public void Init() {
     iEnabled = null;
     iUseAudioCompression = null;
     iMaxConn = null;
     u8sMSNList = null;
     u8sLocationID = null;
     iDoNOTValidateCalledMSN = null;
     u8sEncoderPath = null;
     u8sEncoderParams = null;
     u8sEncoderOutSuffix = null;
     u8sManagedMailbox = null;
     extElem1 = null;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer
  	, bool explicitTagging, int implicitLength) {
    int bufLen = 
      explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    var ctxt = new Asn1BerDecodeContext (buffer, bufLen);
    var bs = new Com.Garlabex.Asn1.Runtime.IntHolder();

    // The first three components all carry universal tag 2 (INTEGER), so only their position tells
    // them apart: the first match fills iEnabled, the second iUseAudioCompression, the third
    // iMaxConn. Reordering these blocks would silently swap values.
    if (ctxt.MatchElemTag (0, 0, 2, bs, false)) {
      iEnabled = new Asn1Integer();
      iEnabled.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 2, bs, false)) {
      iUseAudioCompression = new Asn1Integer();
      iUseAudioCompression.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 2, bs, false)) {
      iMaxConn = new Asn1Integer();
      iMaxConn.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // Universal tag 12 (UTF8String). u8sMSNList and u8sLocationID are likewise told apart only by
    // their order.
    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sMSNList = new Asn1UTF8String();
      u8sMSNList.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sLocationID = new Asn1UTF8String();
      u8sLocationID.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // A fourth INTEGER sits between the UTF8Strings; if it is missing, the next UTF8String tag
    // fails this match and decoding throws.
    if (ctxt.MatchElemTag (0, 0, 2, bs, false)) {
      iDoNOTValidateCalledMSN = new Asn1Integer();
      iDoNOTValidateCalledMSN.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // The last four UTF8Strings also share one tag and map to fields purely by position.
    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sEncoderPath = new Asn1UTF8String();
      u8sEncoderPath.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sEncoderParams = new Asn1UTF8String();
      u8sEncoderParams.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sEncoderOutSuffix = new Asn1UTF8String();
      u8sEncoderOutSuffix.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    if (ctxt.MatchElemTag (0, 0, 12, bs, false)) {
      u8sManagedMailbox = new Asn1UTF8String();
      u8sManagedMailbox.Decode (buffer, true, bs.mValue);
    }
    else
      throw new Asn1MissingRequiredException (buffer);

    // After all ten components, another INTEGER or UTF8String tag is treated as out of order
    // rather than as extension data.
    if (!ctxt.Expired()) {
      Asn1Tag tmpTag = buffer.PeekTag();
      if (tmpTag.Equals (0, 0, 2)
              || tmpTag.Equals (0, 0, 12))
        throw new Asn1SeqOrderException();
      
      extElem1 = new Asn1OpenExt();
      while (!ctxt.Expired()) {
        extElem1.DecodeComponent (buffer);
      }

    }
    else
      extElem1 = null;
	if (explicitTagging && bufLen == Asn1Type.Indefinite) {
	  MatchTag (buffer, Asn1Tag.EOC);
	}

  }

  /// <summary>
  /// Writes the extension first and then the ten fields in reverse order. None of them is
  /// null-checked, so all ten must be set before encoding.
  /// </summary>
  public override int Encode (Asn1BerEncodeBuffer buffer
    , bool explicitTagging) {

    int totalLength = 0;
    int encodeLength;

    if (extElem1 != null) {
      encodeLength = extElem1.Encode (buffer, false);
      totalLength += encodeLength;
    }

    encodeLength = u8sManagedMailbox.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = u8sEncoderOutSuffix.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = u8sEncoderParams.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = u8sEncoderPath.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = iDoNOTValidateCalledMSN.Encode (buffer, true);
    totalLength += encodeLength;

        encodeLength = u8sLocationID.Encode (buffer, true);
        totalLength += encodeLength;

    encodeLength = u8sMSNList.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = iMaxConn.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = iUseAudioCompression.Encode (buffer, true);
    totalLength += encodeLength;

    encodeLength = iEnabled.Encode (buffer, true);
    totalLength += encodeLength;

    if (explicitTagging) {
      totalLength += 
        buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
    }

    return totalLength;

  }


  /// <summary>
  /// Prints each non-null field one level deeper, in declared order.
  /// </summary>
  public override void Print (TextWriter _out, string _varName, int _level)
  {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");

    if (iEnabled != null)
      iEnabled.Print (_out, "iEnabled", _level + 1);
    if (iUseAudioCompression != null)
      iUseAudioCompression.Print (_out, "iUseAudioCompression", _level + 1);
    if (iMaxConn != null)
      iMaxConn.Print (_out, "iMaxConn", _level + 1);
    if (u8sMSNList != null)
      u8sMSNList.Print (_out, "u8sMSNList", _level + 1);
    if (u8sLocationID != null)
      u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
    if (iDoNOTValidateCalledMSN != null)
      iDoNOTValidateCalledMSN.Print (_out, "iDoNOTValidateCalledMSN", _level + 1);
    if (u8sEncoderPath != null)
      u8sEncoderPath.Print (_out, "u8sEncoderPath", _level + 1);
    if (u8sEncoderParams != null)
      u8sEncoderParams.Print (_out, "u8sEncoderParams", _level + 1);
    if (u8sEncoderOutSuffix != null)
      u8sEncoderOutSuffix.Print (_out, "u8sEncoderOutSuffix", _level + 1);
    if (u8sManagedMailbox != null)
      u8sManagedMailbox.Print (_out, "u8sManagedMailbox", _level + 1);
    if (extElem1 != null)
      extElem1.Print (_out, "extElem1", _level + 1);

    Indent (_out, _level);
    _out.WriteLine ("}");
  }

} // end of AsnCallRecorderSettings class

}
