/*
 * Defines BER codecs for journal data: two enumerated types that map integer codes to their
 * constant names, a bit string of filter flags, and a sequence of search options built from them.
 * Every constructor calls SetKey with the shared _rtkey from
 * _UC_Server_Access_Protocol_JournalValues. Encoding writes into an Asn1BerEncodeBuffer from its
 * end, so the find-options sequence emits its fields last to first and then prepends its own tag
 * and length. Decoding reads the same fields first to last, requires nine of them, accepts an
 * optional parameter block and keeps any trailing unknown elements as an open extension.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// Call-type code carried as an ENUMERATED; mValue holds the raw integer, and the constants below
/// name the known values 0 through 10.
/// </summary>
public class AsnNetDatabaseJournalCallType : Asn1Enumerated
{
  public const int eJOURNALCALLTYPEPBX = 0;
  public const int eJOURNALCALLTYPEVIDEOCHAT = 1;
  public const int eJOURNALCALLTYPEAUDIOCHAT = 2;
  public const int eJOURNALCALLTYPEAUDIOVIDEOCHAT = 3;
  public const int eJOURNALCALLTYPEIM = 4;
  public const int eJOURNALCALLTYPEBLUETOOTHMOBILE = 5;
  public const int eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION = 6;
  public const int eJOURNALCALLTYPESIPAVCALL = 7;
  public const int eJOURNALCALLTYPESMS = 8;
  public const int eJOURNALCALLTYPESCREENSHARING = 9;
  public const int eJOURNALCALLTYPERSCREENSHARING = 10;

  public AsnNetDatabaseJournalCallType() {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalCallType(int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  /// <summary>
  /// Encodes the contents without a tag, then prepends the ENUMERATED tag and the contents length
  /// only when explicitTagging is set. The returned count covers both parts: value 2 encodes as one
  /// content byte, the tag and length add two more, and the method returns 3.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int encodedLength = base.Encode(buffer, false );
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodedLength);
    }
    return encodedLength;
  }

  /// <summary>
  /// Only exact matches get their name. Any other integer, including a negative or out-of-range
  /// value received from the peer, prints as UNDEFINED rather than throwing.
  /// </summary>
  public override String ToString() {
    switch (mValue) {
    case(eJOURNALCALLTYPEPBX): return "eJOURNALCALLTYPEPBX";
    case(eJOURNALCALLTYPEVIDEOCHAT): return "eJOURNALCALLTYPEVIDEOCHAT";
    case(eJOURNALCALLTYPEAUDIOCHAT): return "eJOURNALCALLTYPEAUDIOCHAT";
    case(eJOURNALCALLTYPEAUDIOVIDEOCHAT): return "eJOURNALCALLTYPEAUDIOVIDEOCHAT";
    case(eJOURNALCALLTYPEIM): return "eJOURNALCALLTYPEIM";
    case(eJOURNALCALLTYPEBLUETOOTHMOBILE): return "eJOURNALCALLTYPEBLUETOOTHMOBILE";
    case(eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION): return "eJOURNALCALLTYPEBLUETOOTHMOBILEUNKNOWNDURATION";
    case(eJOURNALCALLTYPESIPAVCALL): return "eJOURNALCALLTYPESIPAVCALL";
    case(eJOURNALCALLTYPESMS): return "eJOURNALCALLTYPESMS";
    case(eJOURNALCALLTYPESCREENSHARING): return "eJOURNALCALLTYPESCREENSHARING";
    case(eJOURNALCALLTYPERSCREENSHARING): return "eJOURNALCALLTYPERSCREENSHARING";
    default: break;
    }
    return "UNDEFINED";
  }

  /// <summary>
  /// Writes one line as name = label at the given indent, using ToString so that unknown codes show
  /// as UNDEFINED.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString ());
  }
}


/// <summary>
/// Filter codes whose values are single powers of two from 1 to 65536, so they can be ORed into a
/// mask, yet this type encodes one ENUMERATED integer.
/// </summary>
public class AsnNetDatabaseJournalFilterEnumeration : Asn1Enumerated
{
  public const int eFilterFlagIntern = 1;
  public const int eFilterFlagExtern = 2;
  public const int eFilterFlagInbound = 4;
  public const int eFilterFlagOutbound = 8;
  public const int eFilterFlagConnected = 16;
  public const int eFilterFlagNotConnected = 32;
  public const int eFilterFlagHasMemo = 64;
  public const int eFilterFlagHasNoMemo = 128;
  public const int eFilterFlagUnreadOnly = 256;
  public const int eFilterFlagNoUnknown = 512;
  public const int eFilterFlagTextChats = 1024;
  public const int eFilterFlagAudioChats = 2048;
  public const int eFilterFlagVideoChats = 4096;
  public const int eFilterFlagPhoneCalls = 8192;
  public const int eFilterFlagDeskShare = 16384;
  public const int eFilterFlagIncludeAllPublic = 65536;

  public AsnNetDatabaseJournalFilterEnumeration() {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFilterEnumeration(int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int encodedLength = base.Encode(buffer, false );
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodedLength);
    }
    return encodedLength;
  }

  /// <summary>
  /// Matches only a single exact value. A combined value such as 5 (eFilterFlagIntern 1 plus
  /// eFilterFlagInbound 4) hits no case and prints UNDEFINED.
  /// </summary>
  public override String ToString() {
    switch (mValue) {
    case(eFilterFlagIntern): return "eFilterFlagIntern";
    case(eFilterFlagExtern): return "eFilterFlagExtern";
    case(eFilterFlagInbound): return "eFilterFlagInbound";
    case(eFilterFlagOutbound): return "eFilterFlagOutbound";
    case(eFilterFlagConnected): return "eFilterFlagConnected";
    case(eFilterFlagNotConnected): return "eFilterFlagNotConnected";
    case(eFilterFlagHasMemo): return "eFilterFlagHasMemo";
    case(eFilterFlagHasNoMemo): return "eFilterFlagHasNoMemo";
    case(eFilterFlagUnreadOnly): return "eFilterFlagUnreadOnly";
    case(eFilterFlagNoUnknown): return "eFilterFlagNoUnknown";
    case(eFilterFlagTextChats): return "eFilterFlagTextChats";
    case(eFilterFlagAudioChats): return "eFilterFlagAudioChats";
    case(eFilterFlagVideoChats): return "eFilterFlagVideoChats";
    case(eFilterFlagPhoneCalls): return "eFilterFlagPhoneCalls";
    case(eFilterFlagDeskShare): return "eFilterFlagDeskShare";
    case(eFilterFlagIncludeAllPublic): return "eFilterFlagIncludeAllPublic";
    default: break;
    }
    return "UNDEFINED";
  }

  public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString ());
  }
}


/// <summary>
/// Bit-string form of the filter, where each constant is a bit index rather than a mask value;
/// index 32 means the bit set reaches past 32 bits.
/// </summary>
public class AsnNetDatabaseJournalFilterFlags : Asn1BitString
{
  public static readonly int flagIntern = 0;
  public static readonly int flagExtern = 1;
  public static readonly int flagInbound = 2;
  public static readonly int flagOutbound = 3;
  public static readonly int flagConnected = 4;
  public static readonly int flagNotConnected = 5;
  public static readonly int flagHasMemo = 6;
  public static readonly int flagHasNoMemo = 7;
  public static readonly int flagUnreadOnly = 8;
  public static readonly int flagIncludeAllPublic = 32;

  public AsnNetDatabaseJournalFilterFlags() {
    // Five bytes give 40 bit positions, which is enough for flagIncludeAllPublic at index 32. That
    // bit falls in the fifth byte, since 32 / 8 = 4.
    mValue = new byte[5];
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFilterFlags(int numbits_, byte[] data) : base(numbits_, data) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFilterFlags(bool[] bitValues) : base(bitValues) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFilterFlags(String value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFilterFlags(System.Collections.BitArray bitArray) : base(bitArray) {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }
}


/// <summary>
/// Search options for journal entries, encoded as a SEQUENCE whose nine leading fields are required
/// and whose optionalParams and extElem1 may be null.
/// </summary>
public class AsnNetDatabaseJournalFindOptions : Asn1Type
{
  public AsnSystemTime stStartTimeFrom;
  public AsnSystemTime stStartTimeTo;
  public UTF8StringList u8slistLineUserNames;
  public UTF8StringList u8slistPhoneNumber;
  public Asn1UTF8String u8sContactName;
  public Asn1UTF8String u8sCompanyName;
  public Asn1UTF8String u8sFilterText;
  public AsnNetDatabaseJournalFilterFlags bsFlags;
  public Asn1Integer iMaxNumEntries;
  public AsnOptionalParameters optionalParams;
/// <summary>
/// Holds any trailing elements the decoder did not recognise, so that Encode writes them back ahead
/// of the known fields.
/// </summary>
public Asn1OpenExt extElem1;
  public AsnNetDatabaseJournalFindOptions() {
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Takes ready-made ASN.1 values. The overload without optionalParams leaves that field null, so
  /// Encode then omits the element.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
    Asn1UTF8String u8sFilterText_, AsnNetDatabaseJournalFilterFlags bsFlags_, Asn1Integer iMaxNumEntries_, AsnOptionalParameters optionalParams_)
  {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    bsFlags = bsFlags_;
    iMaxNumEntries = iMaxNumEntries_;
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFindOptions
    (AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, 
    Asn1UTF8String u8sFilterText_, AsnNetDatabaseJournalFilterFlags bsFlags_, Asn1Integer iMaxNumEntries_)
  {
    stStartTimeFrom = stStartTimeFrom_;
    stStartTimeTo = stStartTimeTo_;
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = u8sContactName_;
    u8sCompanyName = u8sCompanyName_;
    u8sFilterText = u8sFilterText_;
    bsFlags = bsFlags_;
    iMaxNumEntries = iMaxNumEntries_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// These overloads wrap the two times as AsnSystemTime, the three strings as Asn1UTF8String and
  /// the count as Asn1Integer. The lists and flags are stored as passed.
  /// </summary>
  public AsnNetDatabaseJournalFindOptions
    (double stStartTimeFrom_, double stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, String u8sContactName_, String u8sCompanyName_, 
    String u8sFilterText_, AsnNetDatabaseJournalFilterFlags bsFlags_, long iMaxNumEntries_, AsnOptionalParameters optionalParams_)
  {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = new Asn1UTF8String(u8sContactName_);
    u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String(u8sFilterText_);
    bsFlags = bsFlags_;
    iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
    optionalParams = optionalParams_;
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  public AsnNetDatabaseJournalFindOptions
    (double stStartTimeFrom_, double stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, String u8sContactName_, String u8sCompanyName_, 
    String u8sFilterText_, AsnNetDatabaseJournalFilterFlags bsFlags_, long iMaxNumEntries_)
  {
    stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
    stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
    u8slistLineUserNames = u8slistLineUserNames_;
    u8slistPhoneNumber = u8slistPhoneNumber_;
    u8sContactName = new Asn1UTF8String(u8sContactName_);
    u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
    u8sFilterText = new Asn1UTF8String(u8sFilterText_);
    bsFlags = bsFlags_;
    iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
    SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
  }

  /// <summary>
  /// Clears every field, including extElem1, so that decoding into a reused instance cannot keep
  /// values from an earlier message.
  /// </summary>
  public void Init() {
    stStartTimeFrom = null;
    stStartTimeTo = null;
    u8slistLineUserNames = null;
    u8slistPhoneNumber = null;
    u8sContactName = null;
    u8sCompanyName = null;
    u8sFilterText = null;
    bsFlags = null;
    iMaxNumEntries = null;
    optionalParams = null;
    extElem1 = null;
  }
  
  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging, the outer SEQUENCE tag is read here and its length bounds the
    // context. Otherwise the caller has already consumed the tag and passes the length in.
    int totalLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
    IntHolder len = new IntHolder();
    // Fields are matched strictly in order against universal tags. Both start times share REAL tag
    // 9, so only their position tells From from To. Each missing required field stops the decode
    // with Asn1MissingRequiredException.
    if (context.MatchElemTag (0, 0, 9, len, false)) {
      stStartTimeFrom = new AsnSystemTime();
      stStartTimeFrom.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 0, 9, len, false)) {
      stStartTimeTo = new AsnSystemTime();
      stStartTimeTo.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Both string lists share the constructed SEQUENCE tag (32 for constructed, 16 for SEQUENCE),
    // and the three UTF8String fields that follow share tag 12, so order alone assigns them.
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      u8slistLineUserNames = new UTF8StringList();
      u8slistLineUserNames.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      u8slistPhoneNumber = new UTF8StringList();
      u8slistPhoneNumber.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sContactName = new Asn1UTF8String();
      u8sContactName.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sCompanyName = new Asn1UTF8String();
      u8sCompanyName.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 0, 12, len, false)) {
      u8sFilterText = new Asn1UTF8String();
      u8sFilterText.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    // Tag 3 is BIT STRING, decoded into a default five-byte flags value, and tag 2 is INTEGER;
    // both are required.
    if (context.MatchElemTag (0, 0, 3, len, false)) {
      bsFlags = new AsnNetDatabaseJournalFilterFlags();
      bsFlags.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    if (context.MatchElemTag (0, 0, 2, len, false)) {
      iMaxNumEntries = new Asn1Integer();
      iMaxNumEntries.Decode(buffer, true, len.mValue);
    }
    else {
      throw new Asn1MissingRequiredException(buffer);
    }
    // optionalParams also carries the constructed SEQUENCE tag. If it is absent, no exception is
    // raised and the field stays null from Init.
    if (context.MatchElemTag (0, 32, 16, len, false)) {
      optionalParams = new AsnOptionalParameters();
      optionalParams.Decode(buffer, true, len.mValue);
    }
    // Anything left inside the sequence is one of two cases. A known root tag here means a field
    // is out of place, which raises Asn1SeqOrderException. Anything else is an unknown extension,
    // and all such elements are gathered into extElem1 until the context length is used up.
    if (!context.Expired()) {
      Asn1Tag tag = buffer.PeekTag();
      if ((tag.Equals (0, 0, 9))
      || (tag.Equals (0, 32, 16))
      || (tag.Equals (0, 0, 12))
      || (tag.Equals (0, 0, 3))
      || (tag.Equals (0, 0, 2))) {
        throw new Asn1SeqOrderException();
      } else {
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
    }
    else extElem1 = null;
    // A length of -9999 from MatchTag is paired with an end-of-contents tag, which must be
    // consumed here or the following element would be read from the wrong position.
    if (explicitTagging && totalLength == -9999) {
      MatchTag (buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// The encode buffer is filled from its end, so fields go in reverse of decode order: the
  /// extension first, then optionalParams, then the required fields down to stStartTimeFrom. The
  /// SEQUENCE tag and total length are prepended last, only when explicitTagging is set.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int encodedLength = 0;
    int valueLength;
// extElem1 is encoded without adding a tag, while each known field below adds its own.
if (extElem1 != null) {
  valueLength = extElem1.Encode(buffer, false);
    encodedLength += valueLength;
}
    if (optionalParams != null) {
      valueLength = optionalParams.Encode(buffer, true);
      encodedLength += valueLength;
    }
    // The required fields are encoded without null checks. All nine must be set before Encode is
    // called, or it throws NullReferenceException.
    valueLength = iMaxNumEntries.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = bsFlags.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = u8sFilterText.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = u8sCompanyName.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = u8sContactName.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = u8slistPhoneNumber.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = u8slistLineUserNames.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = stStartTimeTo.Encode (buffer, true);
    encodedLength += valueLength;
    valueLength = stStartTimeFrom.Encode (buffer, true);
    encodedLength += valueLength;
    if (explicitTagging) {
      encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
    }
    return encodedLength;
  }

  /// <summary>
  /// Prints a braced block with each non-null field one level deeper, so a partly decoded or partly
  /// built value still prints. The closing brace returns to the caller's level.
  /// </summary>
  public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " {");
    if (stStartTimeFrom != null)
      stStartTimeFrom.Print (_out, "stStartTimeFrom", _level + 1);
    if (stStartTimeTo != null)
      stStartTimeTo.Print (_out, "stStartTimeTo", _level + 1);
    if (u8slistLineUserNames != null)
      u8slistLineUserNames.Print (_out, "u8slistLineUserNames", _level + 1);
    if (u8slistPhoneNumber != null)
      u8slistPhoneNumber.Print (_out, "u8slistPhoneNumber", _level + 1);
    if (u8sContactName != null)
      u8sContactName.Print (_out, "u8sContactName", _level + 1);
    if (u8sCompanyName != null)
      u8sCompanyName.Print (_out, "u8sCompanyName", _level + 1);
    if (u8sFilterText != null)
      u8sFilterText.Print (_out, "u8sFilterText", _level + 1);
    if (bsFlags != null)
      bsFlags.Print (_out, "bsFlags", _level + 1);
    if (iMaxNumEntries != null)
      iMaxNumEntries.Print (_out, "iMaxNumEntries", _level + 1);
    if (optionalParams != null)
      optionalParams.Print (_out, "optionalParams", _level + 1);
 if (extElem1 != null)
   extElem1.Print (_out, "extElem1", _level + 1);
    Indent (_out, _level); _out.WriteLine ("}");
  }
}

}
