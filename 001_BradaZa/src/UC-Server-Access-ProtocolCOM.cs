/*
 * Defines message types for crash-dump handling, encoded with ASN.1 BER: a request naming a dump
 * file and a target folder, a single crash event and a list of events, a status report for a file
 * operation with its enumerated codes, and a request naming a user and a computer. Each sequence
 * type decodes its required fields in a fixed order and throws if one is missing. Any trailing
 * unknown elements are gathered into an open extension. Encoding writes the same fields in
 * reverse, because the BER encode buffer fills from its end. Init clears the fields before each
 * decode, Print writes an indented text dump, and every constructor registers a runtime key
 * through SetKey.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// SEQUENCE of three required UTF8String fields followed by optional extension content.
/// Constructors take either ready ASN.1 values or plain strings, which they wrap.
/// </summary>
public class AsnCERCERSaveCrashDumpArgument : Asn1Type
{
  public Asn1UTF8String u8sCrossRefID;
  public Asn1UTF8String u8sCrashDumpPath;
  public Asn1UTF8String u8sTargetFolderPath;
  /// <summary>
  /// Holds any elements that follow the three known fields. It is null when none were present and
  /// is encoded only when non-null.
  /// </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves all fields null, so they must be assigned or filled by Decode before Encode is called.
  /// </summary>
  public AsnCERCERSaveCrashDumpArgument() {
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERCERSaveCrashDumpArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sCrashDumpPath_, Asn1UTF8String u8sTargetFolderPath_) {
    u8sCrossRefID = u8sCrossRefID_;
    u8sCrashDumpPath = u8sCrashDumpPath_;
    u8sTargetFolderPath = u8sTargetFolderPath_;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERCERSaveCrashDumpArgument(System.String u8sCrossRefID_, System.String u8sCrashDumpPath_, System.String u8sTargetFolderPath_) {
    u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
    u8sCrashDumpPath = new Asn1UTF8String(u8sCrashDumpPath_);
    u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  /// <summary>
  /// Clears every field so that a reused instance carries nothing over from an earlier decode, in
  /// particular a stale extElem1 when the new input has no extension.
  /// </summary>
  public void  Init()
  {
    u8sCrossRefID = null;

    u8sCrashDumpPath = null;

    u8sTargetFolderPath = null;

    extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    int total_len, sequenceLen;
    
    // With explicit tagging, the SEQUENCE tag and its length are read here. Otherwise the caller
    // has already consumed the tag and passes the content length.
    total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
    Init();
    
    // The context limits reading to total_len bytes, or to the end-of-contents marker for
    // indefinite length, so Expired reports when the sequence content is used up.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
    Asn1Tag tag = null;
    IntHolder lenHolder = new IntHolder();
    
    // Each field must appear in this order with universal primitive tag 12 (UTF8String). A missing
    // or differently tagged element at this position aborts decoding with
    // Asn1MissingRequiredException.
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sCrossRefID = new Asn1UTF8String();
      u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sCrashDumpPath = new Asn1UTF8String();
      u8sCrashDumpPath.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sTargetFolderPath = new Asn1UTF8String();
      u8sTargetFolderPath.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // Anything left after the three fields is treated as extension content unless it carries a
    // root field's tag. A fourth UTF8String, for example, means a repeated or misplaced field and
    // raises Asn1SeqOrderException.
    if (context.Expired() == false)
    {
      tag = buffer.PeekTag();
      if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) == true)
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      // Every remaining element, whatever its tag, is appended to the open extension until the
      // content is exhausted.
      while (context.Expired() == false)
      {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
    extElem1 = null;
    
    // For an indefinite-length encoding, the closing end-of-contents octets are consumed here so
    // the buffer is left positioned after this value for the caller.
    if (explicitTagging && total_len == Asn1Type.INDEFINITE_LEN)
    {
      MatchTag(buffer, Asn1Tag.EOC) ;
    }
  }

  /// <summary>
  /// Returns the number of bytes written. The required fields must be set; a null one ends in a
  /// NullReferenceException.
  /// </summary>
  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    int _aal_total_len = 0;
    int _aal_enc_len;
    
    // The BER encode buffer is written back to front, so the extension goes in first and
    // u8sCrossRefID last. This leaves the fields in declared order in the output.
    if (extElem1 != null)
    {
      _aal_enc_len = extElem1.Encode(buffer, false);
      _aal_total_len += _aal_enc_len;
    }
    
    _aal_enc_len = u8sTargetFolderPath.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = u8sCrashDumpPath.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = u8sCrossRefID.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    // Example: the strings "ab", "c" and "" encode as 4, 3 and 2 bytes (tag, one length byte,
    // content), a total of 9. The SEQUENCE header 0x30 0x09 adds 2 more, so 11 is returned.
    if (explicitTagging)
  {
      _aal_total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_total_len);
    }
    return _aal_total_len;
  }

  /// <summary>
  /// Writes the name and an opening brace, then each present field one level deeper. Null fields
  /// are skipped rather than printed.
  /// </summary>
  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sCrossRefID != null)
      u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
    if (u8sCrashDumpPath != null)
      u8sCrashDumpPath.Print(_out, "u8sCrashDumpPath", _level + 1);
    if (u8sTargetFolderPath != null)
      u8sTargetFolderPath.Print(_out, "u8sTargetFolderPath", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>
/// SEQUENCE of an event time, a dump file path and a dump size, all required, plus optional
/// extension content. The numeric constructor wraps a double in AsnSystemTime and a long in
/// Asn1Integer.
/// </summary>
public class AsnCERCrashEvent : Asn1Type
{
  public AsnSystemTime utcEventTime;
  public Asn1UTF8String u8sPathToDump;
  public Asn1Integer iSizeOfDumpKB;
  public Asn1OpenExt extElem1;

  public AsnCERCrashEvent() {
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERCrashEvent(AsnSystemTime utcEventTime_, Asn1UTF8String u8sPathToDump_, Asn1Integer iSizeOfDumpKB_) {
    utcEventTime = utcEventTime_;
    u8sPathToDump = u8sPathToDump_;
    iSizeOfDumpKB = iSizeOfDumpKB_;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERCrashEvent(System.Double utcEventTime_, System.String u8sPathToDump_, System.Int64 iSizeOfDumpKB_) {
    utcEventTime = new AsnSystemTime(utcEventTime_);
    u8sPathToDump = new Asn1UTF8String(u8sPathToDump_);
    iSizeOfDumpKB = new Asn1Integer(iSizeOfDumpKB_);
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public void  Init()
  {
    utcEventTime = null;

    u8sPathToDump = null;

    iSizeOfDumpKB = null;

    extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    int total_len, sequenceLen;
    
    total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
    Init();
    
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
    Asn1Tag tag = null;
    IntHolder lenHolder = new IntHolder();
    
    // The time is matched with universal tag 9 (the ASN.1 REAL tag), the path with tag 12
    // (UTF8String) and the size with tag 2 (INTEGER), each in this fixed order.
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 9, lenHolder, false) == true)
    {
      utcEventTime = new AsnSystemTime();
      utcEventTime.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sPathToDump = new Asn1UTF8String();
      u8sPathToDump.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 2, lenHolder, false) == true)
    {
      iSizeOfDumpKB = new Asn1Integer();
      iSizeOfDumpKB.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // The three root fields use different tags, so a trailing element carrying any of those tags
    // signals a repeat or misordering rather than an extension.
    if (context.Expired() == false)
    {
      tag = buffer.PeekTag();
      if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 9) == true
      || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) == true
      || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 2) == true)
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (context.Expired() == false)
      {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
    extElem1 = null;
    
    if (explicitTagging && total_len == Asn1Type.INDEFINITE_LEN)
    {
      MatchTag(buffer, Asn1Tag.EOC) ;
    }
  }

  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    int _aal_total_len = 0;
    int _aal_enc_len;
    
    // Fields are written in reverse (extension, size, path, then time), so the output reads time,
    // path, size, extension, matching the decode order.
    if (extElem1 != null)
    {
      _aal_enc_len = extElem1.Encode(buffer, false);
      _aal_total_len += _aal_enc_len;
    }
    
    _aal_enc_len = iSizeOfDumpKB.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = u8sPathToDump.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = utcEventTime.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    if (explicitTagging)
  {
      _aal_total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_total_len);
    }
    return _aal_total_len;
  }

  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (utcEventTime != null)
      utcEventTime.Print(_out, "utcEventTime", _level + 1);
    if (u8sPathToDump != null)
      u8sPathToDump.Print(_out, "u8sPathToDump", _level + 1);
    if (iSizeOfDumpKB != null)
      iSizeOfDumpKB.Print(_out, "iSizeOfDumpKB", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>
/// SEQUENCE OF AsnCERCrashEvent, held as a plain array.
/// </summary>
public class AsnCERCrashEvents : Asn1Type
{
  public AsnCERCrashEvent[] elements;

  public AsnCERCrashEvents() {
    elements = null;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  /// <summary>
  /// Allocates numRecords empty slots. The caller must fill each slot before Encode or Print, since
  /// both dereference every element.
  /// </summary>
  public AsnCERCrashEvents(int numRecords) {
    elements = new AsnCERCrashEvent[numRecords];
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERCrashEvents(AsnCERCrashEvent[] elements_) {
    elements = elements_;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    int total_len, sequenceLen;
    
    total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
    // The number of events is unknown until the content ends, so events are collected in a list
    // and copied into an array of the right size afterwards. An empty SEQUENCE OF yields a
    // zero-length array, not null.
    System.Collections.ArrayList pda_list = new System.Collections.ArrayList();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
    
    while (context.Expired() == false)
    {
      AsnCERCrashEvent val = new AsnCERCrashEvent();
      // Each event reads its own SEQUENCE tag through explicit tagging, so the implicit length
      // argument passed here plays no part.
      val.Decode(buffer, true, System.Int32.MinValue);
      pda_list.Add(val);
    }
    elements = new AsnCERCrashEvent[pda_list.Count];
    pda_list.CopyTo(elements);
    
    if (explicitTagging && total_len == Asn1Type.INDEFINITE_LEN)
    {
      MatchTag(buffer, Asn1Tag.EOC) ;
    }
  }

  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    int _aal_total_len = 0;
    int _aal_enc_len;
    
    // Iterating from the last element down matches the back-to-front encode buffer, so events
    // appear in array order. For example, events of 20, 25 and 30 bytes give 75 content bytes,
    // plus a 2-byte header when explicitly tagged, for 77 in total.
    for (int i = elements.Length - 1; i >= 0; i--)
    {
      _aal_enc_len = elements[i].Encode(buffer, true);
      _aal_total_len += _aal_enc_len;
    }
    if (explicitTagging)
  {
      _aal_total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_total_len);
    }
    return _aal_total_len;
  }

  /// <summary>
  /// Prints each event under name[index] at the same indent level, with no enclosing braces. A null
  /// array prints nothing.
  /// </summary>
  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    if (elements != null)
{
      for (int i = 0; i < elements.Length; i++)
      {
        System.String _varName_tmp = _varName + "[" + i + "]";
        elements[i].Print(_out, _varName_tmp, _level);
      }
    }
  }
}

/// <summary>
/// SEQUENCE of a required cross-reference string, a required status code and an optional string,
/// followed by optional extension content. Constructors without the third argument leave it null,
/// so it is omitted on encode.
/// </summary>
public class AsnCERFileOperationStatusArgument : Asn1Type
{
  public Asn1UTF8String u8sCrossRefID;
  public AsnCERFileOperationStatusEnum eStatus;
  public Asn1UTF8String u8sStrOptionalString;
  public Asn1OpenExt extElem1;

  public AsnCERFileOperationStatusArgument() {
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERFileOperationStatusArgument(Asn1UTF8String u8sCrossRefID_, AsnCERFileOperationStatusEnum eStatus_, Asn1UTF8String u8sStrOptionalString_) {
    u8sCrossRefID = u8sCrossRefID_;
    eStatus = eStatus_;
    u8sStrOptionalString = u8sStrOptionalString_;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERFileOperationStatusArgument(Asn1UTF8String u8sCrossRefID_, AsnCERFileOperationStatusEnum eStatus_) {
    u8sCrossRefID = u8sCrossRefID_;
    eStatus = eStatus_;
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERFileOperationStatusArgument(System.String u8sCrossRefID_, System.Int32 eStatus_, System.String u8sStrOptionalString_) {
    u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
    eStatus = new AsnCERFileOperationStatusEnum(eStatus_);
    u8sStrOptionalString = new Asn1UTF8String(u8sStrOptionalString_);
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERFileOperationStatusArgument(System.String u8sCrossRefID_, System.Int32 eStatus_) {
    u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
    eStatus = new AsnCERFileOperationStatusEnum(eStatus_);
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public void  Init()
  {
    u8sCrossRefID = null;

    eStatus = null;

    u8sStrOptionalString = null;

    extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    int total_len, sequenceLen;
    
    total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
    Init();
    
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
    Asn1Tag tag = null;
    IntHolder lenHolder = new IntHolder();
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sCrossRefID = new Asn1UTF8String();
      u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    // The status must follow immediately with universal tag 10 (ENUMERATED) and is decoded into
    // the enum type.
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 10, lenHolder, false) == true)
    {
      eStatus = new AsnCERFileOperationStatusEnum();
      eStatus.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    // The optional string is taken only if the next element is a UTF8String. Otherwise decoding
    // moves on, leaving the field null from Init, without error.
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sStrOptionalString = new Asn1UTF8String();
      u8sStrOptionalString.Decode(buffer, true, lenHolder.mValue);
    }
    // After the optional field, a further UTF8String or ENUMERATED element means a root field is
    // repeated or out of place. Such an element is rejected instead of being kept as an extension.
    if (context.Expired() == false)
    {
      tag = buffer.PeekTag();
      if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) == true
      || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 10) == true)
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (context.Expired() == false)
      {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
    extElem1 = null;
    
    if (explicitTagging && total_len == Asn1Type.INDEFINITE_LEN)
    {
      MatchTag(buffer, Asn1Tag.EOC) ;
    }
  }

  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    int _aal_total_len = 0;
    int _aal_enc_len;
    
    if (extElem1 != null)
    {
      _aal_enc_len = extElem1.Encode(buffer, false);
      _aal_total_len += _aal_enc_len;
    }
    
    // The optional string is written only when set. When it is null it is simply absent from the
    // output, which Decode accepts.
    if (u8sStrOptionalString != null)
    {
      _aal_enc_len = u8sStrOptionalString.Encode(buffer, true);
      _aal_total_len += _aal_enc_len;
    }
    
    _aal_enc_len = eStatus.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = u8sCrossRefID.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    if (explicitTagging)
  {
      _aal_total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_total_len);
    }
    return _aal_total_len;
  }

  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sCrossRefID != null)
      u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
    if (eStatus != null)
      eStatus.Print(_out, "eStatus", _level + 1);
    if (u8sStrOptionalString != null)
      u8sStrOptionalString.Print(_out, "u8sStrOptionalString", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}

/// <summary>
/// ENUMERATED status code with named constants from -10 to 2, with no constants for -9 to -6.
/// Values without a constant can still be held but print as UNDEFINED.
/// </summary>
public class AsnCERFileOperationStatusEnum : Asn1Enumerated
{
  public const System.Int32 generalError = -10;
  public const System.Int32 failedToZip = -5;
  public const System.Int32 failedToPrepare = -4;
  public const System.Int32 cannotWriteToTarget = -3;
  public const System.Int32 cannotFindSource = -2;
  public const System.Int32 cannotFindTarget = -1;
  public const System.Int32 noError = 0;
  public const System.Int32 zipping = 1;
  public const System.Int32 transfering = 2;

  public AsnCERFileOperationStatusEnum() {
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public AsnCERFileOperationStatusEnum(System.Int32 value_) : 
		base(value_) {
    SetKey(BradaZa._UC_Server_Access_Protocol_CERValues._rtkey);
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    // The value is written untagged first, then the tag in _TAG is added in front when explicitly
    // tagged, again because the buffer fills backwards. The result is the total number of bytes
    // written.
    int _eal_enc_len = base.Encode(buffer, false);
    if (explicitTagging)
  {
      _eal_enc_len += buffer.EncodeTagAndLength(_TAG, _eal_enc_len);
    }
    return _eal_enc_len;
  }

  /// <summary>
  /// Maps the held value to its constant's name, for example -4 to failedToPrepare. Values without
  /// a constant, such as 3 or -6, give UNDEFINED.
  /// </summary>
  public override System.String  ToString()
  {
    switch (mValue)
    {
      case - 10 : 
      {
        return "generalError";
      }

      case - 5 : 
      {
        return "failedToZip";
      }

      case - 4 : 
      {
        return "failedToPrepare";
      }

      case - 3 : 
      {
        return "cannotWriteToTarget";
      }

      case - 2 : 
      {
        return "cannotFindSource";
      }

      case - 1 : 
      {
        return "cannotFindTarget";
      }

      case 0 : 
      {
        return "noError";
      }

      case 1 : 
      {
        return "zipping";
      }

      case 2 : 
      {
        return "transfering";
      }

      default : 
      {
        return "UNDEFINED";
      }
    }
  }

  /// <summary>
  /// Prints a single line of the form name = label using ToString, so unknown codes show as
  /// UNDEFINED rather than as a number.
  /// </summary>
  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + this.ToString());
  }
}

/// <summary>
/// SEQUENCE of two required UTF8Strings, a user name and a computer name, plus optional extension
/// content. Unlike the other types here, it registers the key from the Management values class
/// instead of the CER one.
/// </summary>
public class AsnCERGetClientLogDumpLevel4AdminArgument : Asn1Type
{
  public Asn1UTF8String u8sUserName;
  public Asn1UTF8String u8sComputerName;
  /// <summary>
  /// Starts as null, so a newly built instance encodes without extension content.
  /// </summary>
  public Asn1OpenExt extElem1 = null;

  public AsnCERGetClientLogDumpLevel4AdminArgument() {
    SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERGetClientLogDumpLevel4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_) {
    u8sUserName = u8sUserName_;
    u8sComputerName = u8sComputerName_;
    SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnCERGetClientLogDumpLevel4AdminArgument(System.String u8sUserName_, System.String u8sComputerName_) {
    u8sUserName = new Asn1UTF8String(u8sUserName_);
    u8sComputerName = new Asn1UTF8String(u8sComputerName_);
    SetKey(BradaZa._UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void  Init()
  {
    u8sUserName = null;

    u8sComputerName = null;

  extElem1 = null;
  }

  public override void  Decode(Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
  {
    int total_len, sequenceLen;
    
    total_len = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
    Init();
    
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total_len);
    Asn1Tag tag = null;
    IntHolder lenHolder = new IntHolder();
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sUserName = new Asn1UTF8String();
      u8sUserName.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    
    if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false) == true)
    {
      u8sComputerName = new Asn1UTF8String();
      u8sComputerName.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // A third UTF8String after the two required ones is rejected as a misordered root field.
    // Anything else is kept in the open extension.
    if (context.Expired() == false)
    {
      tag = buffer.PeekTag();
      if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) == true)
      {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (context.Expired() == false)
      {
        extElem1.DecodeComponent(buffer);
      }
    }
    else
    extElem1 = null;
    
    if (explicitTagging && total_len == Asn1Type.INDEFINITE_LEN)
    {
      MatchTag(buffer, Asn1Tag.EOC) ;
    }
  }

  public override System.Int32 Encode(Asn1BerEncodeBuffer buffer, System.Boolean explicitTagging)
  {
    int _aal_total_len = 0;
    int _aal_enc_len;
    
    if (extElem1 != null)
    {
      _aal_enc_len = extElem1.Encode(buffer, false);
      _aal_total_len += _aal_enc_len;
    }
    
    // The computer name is written before the user name because the buffer fills from the end,
    // which puts the user name first in the output.
    _aal_enc_len = u8sComputerName.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    
    _aal_enc_len = u8sUserName.Encode(buffer, true);
    _aal_total_len += _aal_enc_len;
    if (explicitTagging)
  {
      _aal_total_len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _aal_total_len);
    }
    return _aal_total_len;
  }

  public override void  Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sUserName != null)
      u8sUserName.Print(_out, "u8sUserName", _level + 1);
    if (u8sComputerName != null)
      u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
