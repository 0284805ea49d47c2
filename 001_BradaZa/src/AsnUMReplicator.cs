/*
 * Maps two replication request messages, one carrying computer profiles and one carrying group
 * profiles, onto ASN.1 BER, along with their shared-shape enumerations and an extension-only
 * result type. Decode walks the buffer forwards: three required universal-tagged fields, then up
 * to three optional context-tagged fields, then any leftover components gathered as extensions.
 * Encode writes the same fields in reverse, from the extension down to the first required field,
 * and prepends each tag and length after its content. Decode starts by clearing every field
 * through Init, so a reused instance never keeps values from an earlier message.
 */
namespace BradaZa {
  using Com.Garlabex.Asn1.Runtime;
  //------------------------------------ TYPE DECLARATIONS -----------------------------------------
  public class AsnUMReplicatorBlockTransferComputerArgument: Asn1Type {
  /// <summary>
  /// The first three fields are required: Decode throws when any of them is missing, and Encode
  /// calls them without a null check, so they must be set before encoding.
  /// </summary>
  public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode;
  public Asn1Integer iSourceType;
  public Asn1UTF8String u8sSourceComputerName;
  public UTF8StringList sequ8sObjectUIDsToDelete;
  public AsnComputerReplicateList computerProfileListToTransfer;
  public AsnComputerReplicate computerDefaultProfile;
  /// <summary>
  /// Holds any components found after the known fields, kept as they are so that they can be
  /// re-encoded; null when nothing trails the known fields.
  /// </summary>
  public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, which is the state Decode expects to fill; Encode on an instance
    /// built this way fails until the three required fields are assigned.
    /// </summary>
    public AsnUMReplicatorBlockTransferComputerArgument() : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Stores the given objects by reference, so later changes to them show up in the next Encode.
    /// </summary>
    public AsnUMReplicatorBlockTransferComputerArgument(AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnComputerReplicateList computerProfileListToTransfer_, AsnComputerReplicate computerDefaultProfile_) {
      this.enuOperationmode = enuOperationmode_;
      this.iSourceType = iSourceType_;
      this.u8sSourceComputerName = u8sSourceComputerName_;
      this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
      this.computerProfileListToTransfer = computerProfileListToTransfer_;
      this.computerDefaultProfile = computerDefaultProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Sets only the required fields; the optional lists and the default profile stay null and are
    /// left out of the encoding.
    /// </summary>
    public AsnUMReplicatorBlockTransferComputerArgument(AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_) {
      this.enuOperationmode = enuOperationmode_;
      this.iSourceType = iSourceType_;
      this.u8sSourceComputerName = u8sSourceComputerName_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values in their ASN.1 types, so callers do not have to build the enumeration,
    /// integer and UTF-8 string objects themselves.
    /// </summary>
    public AsnUMReplicatorBlockTransferComputerArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnComputerReplicateList computerProfileListToTransfer_, AsnComputerReplicate computerDefaultProfile_) {
      this.enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(enuOperationmode_);
      this.iSourceType = new Asn1Integer(iSourceType_);
      this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
      this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
      this.computerProfileListToTransfer = computerProfileListToTransfer_;
      this.computerDefaultProfile = computerDefaultProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorBlockTransferComputerArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_) {
      this.enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(enuOperationmode_);
      this.iSourceType = new Asn1Integer(iSourceType_);
      this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Resets all fields to null, so that after a decode any optional field absent from the input
    /// reads as null rather than as a stale value.
    /// </summary>
    public void Init() {
      enuOperationmode = null;
      iSourceType = null;
      u8sSourceComputerName = null;
      sequ8sObjectUIDsToDelete = null;
      computerProfileListToTransfer = null;
      computerDefaultProfile = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int encodingLength;

      // With explicit tagging the SEQUENCE header is read here and gives the content length;
      // otherwise the caller has already read the tag and passes the length in.
      encodingLength = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      // The context limits the matches that follow to this sequence's content, and Expired reports
      // when that content is used up.
      Asn1BerDecodeContext contxt = new Asn1BerDecodeContext(buffer, encodingLength);
      IntHolder lenHolder = new IntHolder();

      // Universal tag 10 is ENUMERATED; the field is required, so a missing or differently tagged
      // first element throws Asn1MissingRequiredException.
      if (contxt.MatchElemTag(0,0,10,lenHolder,false)) {
        enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode();
        enuOperationmode.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      // Universal tag 2 is INTEGER and must come second, because fields are matched strictly in
      // declaration order.
      if (contxt.MatchElemTag(0,0,2,lenHolder,false)) {
        iSourceType = new Asn1Integer();
        iSourceType.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      // Universal tag 12 is UTF8String, the third required element.
      if (contxt.MatchElemTag(0,0,12,lenHolder,false)) {
        u8sSourceComputerName = new Asn1UTF8String();
        u8sSourceComputerName.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      // Context-specific constructed tag [0]; when it is absent the field is skipped and stays
      // null, and decoding moves on to [1].
      if (contxt.MatchElemTag(128,32,0, lenHolder, true)) {
        sequ8sObjectUIDsToDelete = new UTF8StringList();
        // Passing false means the [0] tag stands in for the list's own tag, so only its content is
        // decoded here, with the length from lenHolder.
        sequ8sObjectUIDsToDelete.Decode (buffer, false, lenHolder.mValue);
        // A length of -9999 marks an indefinite-length element, whose content ends with an
        // end-of-contents marker that has to be consumed here before the next field is read.
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // Tag [1] carries the profile list and tag [2] the default profile; both are optional and
      // read in the same way as [0].
      if (contxt.MatchElemTag(128,32,1, lenHolder, true)) {
        computerProfileListToTransfer = new AsnComputerReplicateList();
        computerProfileListToTransfer.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      if (contxt.MatchElemTag(128,32,2, lenHolder, true)) {
        computerDefaultProfile = new AsnComputerReplicate();
        computerDefaultProfile.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // Bytes left in the sequence after [2] are either a known field out of order or extension
      // data.
      if (!contxt.Expired()) {
        Asn1Tag peekTag = buffer.PeekTag();
        // A known tag at this point means a field came after a later one, for example [0] after
        // [2], and this is rejected as a sequence order error instead of being taken as an
        // extension.
        if (peekTag.Equals(0,0,10) || peekTag.Equals(0,0,2) || peekTag.Equals(0,0,12) || peekTag.Equals(128,32,0) || peekTag.Equals(128,32,1) || peekTag.Equals(128,32,2)) {
          throw new Asn1SeqOrderException();
        }
        // Every remaining component, however many there are, is added to the same open extension
        // until the content is used up.
        extElem1 = new Asn1OpenExt();
        while (!contxt.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      // A sequence that was itself sent with indefinite length ends with its own end-of-contents
      // marker after its content, which is read last.
      if (explicitTagging && encodingLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Returns the total number of bytes written. The buffer is filled from its end backwards, so
    /// the last field in the sequence is written first and each header goes in after its content.
    /// Example: fullsync (3 bytes: tag, length, 0), source type 5 (3 bytes) and the name "PC1" (5
    /// bytes) give 11 content bytes, and the SEQUENCE header adds 2 more, for 13.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int content_length;

      // The extensions come last on the wire, so in this backwards encoding they are written
      // first.
      if (extElem1 != null) {
        content_length = extElem1.Encode(buffer, false);
        encodedLength += content_length;
      }

      if (computerDefaultProfile != null) {
        // Encoded with false so that only the content is written; the [2] tag and length that
        // follow stand in for its own tag, which matches how Decode reads it.
        content_length = computerDefaultProfile.Encode(buffer, false);
        encodedLength += content_length;
        // The returned count covers both the content and the header just added.
        encodedLength += buffer.EncodeTagAndLength(128, 32, 2, content_length);
      }

      if (computerProfileListToTransfer != null) {
        content_length = computerProfileListToTransfer.Encode(buffer, false);
        encodedLength += content_length;
        encodedLength += buffer.EncodeTagAndLength(128, 32, 1, content_length);
      }

      if (sequ8sObjectUIDsToDelete != null) {
        content_length = sequ8sObjectUIDsToDelete.Encode(buffer, false);
        encodedLength += content_length;
        encodedLength += buffer.EncodeTagAndLength(128, 32, 0, content_length);
      }

      // The required fields are encoded with their own universal tags (true), in reverse order:
      // name, then source type, then the mode.
      content_length = u8sSourceComputerName.Encode(buffer, true);
      encodedLength += content_length;

      content_length = iSourceType.Encode(buffer, true);
      encodedLength += content_length;

      content_length = enuOperationmode.Encode(buffer, true);
      encodedLength += content_length;

      // Only the outer SEQUENCE header is conditional; when the caller applies an implicit tag it
      // writes that tag around the returned length.
      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }

      return encodedLength;
    }

    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " {");

      if (enuOperationmode != null) enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
      if (iSourceType != null) iSourceType.Print(_out, "iSourceType", _level + 1);
      if (u8sSourceComputerName != null) u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
      if (sequ8sObjectUIDsToDelete != null) sequ8sObjectUIDsToDelete.Print(_out, "sequ8sObjectUIDsToDelete", _level + 1);
      if (computerProfileListToTransfer != null) computerProfileListToTransfer.Print(_out, "computerProfileListToTransfer", _level + 1);
      if (computerDefaultProfile != null) computerDefaultProfile.Print(_out, "computerDefaultProfile", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }
  }

  //----------------------------------------------------------------
  public class AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode : Asn1Enumerated {
    /// <summary>
    /// Values sent in the operation mode field; ToString maps any other number to "UNDEFINED".
    /// </summary>
    public const int fullsync = 0;
    public const int incremental = 1;



    public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode() : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Takes any int without a range check, so a value other than 0 or 1 can be encoded and later
    /// prints as "UNDEFINED".
    /// </summary>
    public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// The base type writes only the content, and the universal ENUMERATED tag held in _TAG is
    /// added when explicit tagging is requested, which is the form the argument's Encode uses.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = base.Encode(buffer, false);
      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// Used by Print; numbers without a constant fall through the switch to "UNDEFINED" instead of
    /// throwing.
    /// </summary>
    public override string /*IDisplay.*/ToString() {
      switch (mValue) {
      case fullsync: return "fullsync";
      case incremental: return "incremental";
      }
      return "UNDEFINED";
    }

    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
     }
  }

  //----------------------------------------------------------------
  public class AsnUMReplicatorBlockTransferComputerErrorEnum : Asn1Enumerated {
    /// <summary>
    /// Error codes run from 0 to 12 with no gaps; a received value outside that range still decodes
    /// and prints as "UNDEFINED".
    /// </summary>
    public const int success = 0;
    public const int notloggedin = 1;
    public const int wrongtransactionid = 2;
    public const int toomanyobjectsfortransaction = 3;
    public const int databaseerror = 4;
    public const int objectidunknown = 5;
    public const int wrongparameter = 6;
    public const int accessdenied = 7;
    public const int wrongusermanagement = 8;
    public const int wrongversion = 9;
    public const int wrongmode = 10;
    public const int wrongsourcetype = 11;
    public const int unknown = 12;



    public AsnUMReplicatorBlockTransferComputerErrorEnum() : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorBlockTransferComputerErrorEnum(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Works the same as the operation mode enumeration: content first, then the ENUMERATED tag and
    /// length only when explicitly tagged.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = base.Encode(buffer, false);
      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// Gives the constant's name for 0 to 12 and "UNDEFINED" for anything else.
    /// </summary>
    public override string /*IDisplay.*/ToString() {
      switch (mValue) {
      case success: return "success";
      case notloggedin: return "notloggedin";
      case wrongtransactionid: return "wrongtransactionid";
      case toomanyobjectsfortransaction: return "toomanyobjectsfortransaction";
      case databaseerror: return "databaseerror";
      case objectidunknown: return "objectidunknown";
      case wrongparameter: return "wrongparameter";
      case accessdenied: return "accessdenied";
      case wrongusermanagement: return "wrongusermanagement";
      case wrongversion: return "wrongversion";
      case wrongmode: return "wrongmode";
      case wrongsourcetype: return "wrongsourcetype";
      case unknown: return "unknown";
      }
      return "UNDEFINED";
    }

    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
     }
  }

  //----------------------------------------------------------------
  public class AsnUMReplicatorBlockTransferComputerResult: Asn1Type {
  /// <summary>
  /// The result defines no fields of its own, so its whole content, if there is any, is kept here
  /// as extensions.
  /// </summary>
  public Asn1OpenExt extElem1;

    public AsnUMReplicatorBlockTransferComputerResult () : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public void Init() {
      extElem1 = null;
    }

    /// <summary>
    /// A SEQUENCE with empty content decodes to an object whose extElem1 is null; any components at
    /// all are collected into the open extension.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int encodingLength;

      encodingLength = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext contxt = new Asn1BerDecodeContext(buffer, encodingLength);
      IntHolder lenHolder = new IntHolder();

      // No known tags need checking here, because the type defines no fields that could appear out
      // of order.
      if (!contxt.Expired()) {
        extElem1 = new Asn1OpenExt();
        while (!contxt.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      if (explicitTagging && encodingLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// With no extensions and explicit tagging this writes only an empty SEQUENCE header, 2 bytes,
    /// and returns 2.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;

      if (extElem1 != null) {
        int content_length = extElem1.Encode(buffer, false);
        encodedLength += content_length;
      }

      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }

      return encodedLength;
    }

    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " {");

      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }
  }

  //----------------------------------------------------------------
  public class AsnUMReplicatorBlockTransferGroupsArgument: Asn1Type {
  /// <summary>
  /// Has the same layout and tags as the computer argument, with group profile types in [1] and
  /// [2]; the first three fields are required in the same way.
  /// </summary>
  public AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode;
  public Asn1Integer iSourceType;
  public Asn1UTF8String u8sSourceComputerName;
  public UTF8StringList sequ8sObjectUIDsToDelete;
  public AsnGroupReplicateList groupProfileListToTransfer;
  public AsnGroupReplicate groupDefaultProfile;
  public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves all fields null for Decode; the required ones must be assigned before Encode.
    /// </summary>
    public AsnUMReplicatorBlockTransferGroupsArgument() : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Keeps references to the objects passed in rather than copying them.
    /// </summary>
    public AsnUMReplicatorBlockTransferGroupsArgument(AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnGroupReplicateList groupProfileListToTransfer_, AsnGroupReplicate groupDefaultProfile_) {
      this.enuOperationmode = enuOperationmode_;
      this.iSourceType = iSourceType_;
      this.u8sSourceComputerName = u8sSourceComputerName_;
      this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
      this.groupProfileListToTransfer = groupProfileListToTransfer_;
      this.groupDefaultProfile = groupDefaultProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorBlockTransferGroupsArgument(AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_) {
      this.enuOperationmode = enuOperationmode_;
      this.iSourceType = iSourceType_;
      this.u8sSourceComputerName = u8sSourceComputerName_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Builds the ASN.1 wrappers from plain values; the three optional parts are passed through as
    /// given.
    /// </summary>
    public AsnUMReplicatorBlockTransferGroupsArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnGroupReplicateList groupProfileListToTransfer_, AsnGroupReplicate groupDefaultProfile_) {
      this.enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode(enuOperationmode_);
      this.iSourceType = new Asn1Integer(iSourceType_);
      this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
      this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
      this.groupProfileListToTransfer = groupProfileListToTransfer_;
      this.groupDefaultProfile = groupDefaultProfile_;
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorBlockTransferGroupsArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_) {
      this.enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode(enuOperationmode_);
      this.iSourceType = new Asn1Integer(iSourceType_);
      this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    /// <summary>
    /// Clears each field so that optional parts missing from a new input read as null after
    /// decoding.
    /// </summary>
    public void Init() {
      enuOperationmode = null;
      iSourceType = null;
      u8sSourceComputerName = null;
      sequ8sObjectUIDsToDelete = null;
      groupProfileListToTransfer = null;
      groupDefaultProfile = null;
      extElem1 = null;
    }

    /// <summary>
    /// Reads the required ENUMERATED, INTEGER and UTF8String in that order, then the optional [0]
    /// to [2], then extensions, and throws if a required element is missing.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      int encodingLength;

      encodingLength = explicitTagging ?
        MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init ();

      Asn1BerDecodeContext contxt = new Asn1BerDecodeContext(buffer, encodingLength);
      IntHolder lenHolder = new IntHolder();

      // The mode must be the first element; any other first tag throws
      // Asn1MissingRequiredException.
      if (contxt.MatchElemTag(0,0,10,lenHolder,false)) {
        enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode();
        enuOperationmode.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      if (contxt.MatchElemTag(0,0,2,lenHolder,false)) {
        iSourceType = new Asn1Integer();
        iSourceType.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      if (contxt.MatchElemTag(0,0,12,lenHolder,false)) {
        u8sSourceComputerName = new Asn1UTF8String();
        u8sSourceComputerName.Decode (buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException (buffer);

      // Optional [0] list of identifiers, decoded with the context tag in place of its own; it
      // stays null when absent.
      if (contxt.MatchElemTag(128,32,0, lenHolder, true)) {
        sequ8sObjectUIDsToDelete = new UTF8StringList();
        sequ8sObjectUIDsToDelete.Decode (buffer, false, lenHolder.mValue);
        // An indefinite-length element leaves its end-of-contents marker in the buffer, and that
        // marker must be removed before [1] is tested.
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // Tags [1] and [2] hold the group list and default group profile and are read only when
      // present.
      if (contxt.MatchElemTag(128,32,1, lenHolder, true)) {
        groupProfileListToTransfer = new AsnGroupReplicateList();
        groupProfileListToTransfer.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      if (contxt.MatchElemTag(128,32,2, lenHolder, true)) {
        groupDefaultProfile = new AsnGroupReplicate();
        groupDefaultProfile.Decode (buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      // Trailing content that starts with a known tag is rejected as out of order; anything else
      // goes into the open extension.
      if (!contxt.Expired()) {
        Asn1Tag peekTag = buffer.PeekTag();
        if (peekTag.Equals(0,0,10) || peekTag.Equals(0,0,2) || peekTag.Equals(0,0,12) || peekTag.Equals(128,32,0) || peekTag.Equals(128,32,1) || peekTag.Equals(128,32,2)) {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!contxt.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      // Consumes the closing end-of-contents marker when this sequence was sent with indefinite
      // length.
      if (explicitTagging && encodingLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
    }

    /// <summary>
    /// Writes the fields backwards, extensions first and the mode last, and adds each context tag
    /// after its content; the returned length includes every header written.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = 0;
      int content_length;

      // Extensions are appended raw, with no extra tag, just as Decode collected them.
      if (extElem1 != null) {
        content_length = extElem1.Encode(buffer, false);
        encodedLength += content_length;
      }

      if (groupDefaultProfile != null) {
        content_length = groupDefaultProfile.Encode(buffer, false);
        encodedLength += content_length;
        encodedLength += buffer.EncodeTagAndLength(128, 32, 2, content_length);
      }

      if (groupProfileListToTransfer != null) {
        content_length = groupProfileListToTransfer.Encode(buffer, false);
        encodedLength += content_length;
        encodedLength += buffer.EncodeTagAndLength(128, 32, 1, content_length);
      }

      if (sequ8sObjectUIDsToDelete != null) {
        content_length = sequ8sObjectUIDsToDelete.Encode(buffer, false);
        encodedLength += content_length;
        encodedLength += buffer.EncodeTagAndLength(128, 32, 0, content_length);
      }

      // These three are encoded without null checks, so each must be set, through a constructor or
      // by assignment, before this call.
      content_length = u8sSourceComputerName.Encode(buffer, true);
      encodedLength += content_length;

      content_length = iSourceType.Encode(buffer, true);
      encodedLength += content_length;

      content_length = enuOperationmode.Encode(buffer, true);
      encodedLength += content_length;

      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
      }

      return encodedLength;
    }

    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " {");

      if (enuOperationmode != null) enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
      if (iSourceType != null) iSourceType.Print(_out, "iSourceType", _level + 1);
      if (u8sSourceComputerName != null) u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
      if (sequ8sObjectUIDsToDelete != null) sequ8sObjectUIDsToDelete.Print(_out, "sequ8sObjectUIDsToDelete", _level + 1);
      if (groupProfileListToTransfer != null) groupProfileListToTransfer.Print(_out, "groupProfileListToTransfer", _level + 1);
      if (groupDefaultProfile != null) groupDefaultProfile.Print(_out, "groupDefaultProfile", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

      Indent(_out, _level); _out.WriteLine("}");
    }
  }

  //----------------------------------------------------------------
  public class AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode : Asn1Enumerated {
    /// <summary>
    /// The same two values as the computer argument's mode; other numbers print as "UNDEFINED".
    /// </summary>
    public const int fullsync = 0;
    public const int incremental = 1;



    public AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode() : base() {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Writes the value, then its ENUMERATED tag only when explicitly tagged, as the group
    /// argument's Encode asks.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      int encodedLength = base.Encode(buffer, false);
      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// The names match the constants above; unmatched values return "UNDEFINED".
    /// </summary>
    public override string /*IDisplay.*/ToString() {
      switch (mValue) {
      case fullsync: return "fullsync";
      case incremental: return "incremental";
      }
      return "UNDEFINED";
    }

    /// <summary>
    /// Prints a single indented "name = value" line using ToString, so an unknown value shows as
    /// "UNDEFINED".
    /// </summary>
    public override void /*IAsn1Type.*/Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString());
     }
  }
}
