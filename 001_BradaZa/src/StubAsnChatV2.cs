/*
 * Converts chat mute-conversation requests and results, mute-status-change notices and lists of
 * chat parties to and from ASN.1 BER, and prints them as indented text. Each Decode reads the
 * outer SEQUENCE tag, or takes the length it is given, then reads the fields in declared order
 * inside a length-bounded context. It throws when a required field is missing. Any leftover
 * components go into an open extension, unless their tag matches a root field, which throws. Each
 * Encode writes components in reverse order and then adds the SEQUENCE header, and Print skips
 * fields that are null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/// <summary>
/// A SEQUENCE with two required UTF8String fields, an optional time under context tag [0], and an
/// open extension that holds unknown trailing components.
/// </summary>
public class AsnChatMuteConversationArgument : Asn1Type {
  public Asn1UTF8String u8sConversationID;
  public Asn1UTF8String u8sEventCrossRefID;
  /// <summary>
  /// Optional: stays null when absent on decode, and Encode leaves it out when null.
  /// </summary>
  public AsnSystemTime asnMutedUntilTime;

  /// <summary>  Used by the user as an extension mechanism.
   ///  </summary>
  public Asn1OpenExt extElem1;

  /// <summary>
  /// Leaves every field null; meant to be filled by Decode or by direct assignment.
  /// </summary>
  public AsnChatMuteConversationArgument() {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteConversationArgument
      (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sEventCrossRefID_, AsnSystemTime asnMutedUntilTime_) {
    u8sConversationID = u8sConversationID_;
    u8sEventCrossRefID = u8sEventCrossRefID_;
    asnMutedUntilTime = asnMutedUntilTime_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// Leaves asnMutedUntilTime null, so Encode writes no [0] element.
  /// </summary>
  public AsnChatMuteConversationArgument
      (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sEventCrossRefID_) {
    u8sConversationID = u8sConversationID_;
    u8sEventCrossRefID = u8sEventCrossRefID_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// Wraps plain .NET values in their ASN.1 runtime types; the double becomes an AsnSystemTime.
  /// </summary>
  public AsnChatMuteConversationArgument
      (String u8sConversationID_, String u8sEventCrossRefID_, Double asnMutedUntilTime_) {
    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
    u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
    asnMutedUntilTime = new AsnSystemTime(asnMutedUntilTime_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteConversationArgument
      (String u8sConversationID_, String u8sEventCrossRefID_) {
    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
    u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// Resets all fields, so a reused instance keeps no values from an earlier decode.
  /// </summary>
  public void Init() {
    u8sConversationID = null;
    u8sEventCrossRefID = null;
    asnMutedUntilTime = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With explicit tagging the SEQUENCE tag is read here and its length is used; otherwise the
    // caller has already read the tag and passes the length.
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // Clears earlier values before decoding, so an optional field that is absent this time ends up
    // null.
    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
    IntHolder lenHolder = new IntHolder();
    // Universal tag 12 (UTF8String); the element is decoded with its own tag, and if it is missing
    // the whole value is rejected.
    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sConversationID = new Asn1UTF8String();
      u8sConversationID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sEventCrossRefID = new Asn1UTF8String();
      u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // Context-specific tag [0] replaces the time type's own tag, so the value is decoded with
    // explicitTagging false and the length taken from that tag.
    if (_context.MatchElemTag(128, 0, 0, lenHolder, true)) {
      asnMutedUntilTime = new AsnSystemTime();
      asnMutedUntilTime.Decode(buffer, false, lenHolder.mValue);
    }
    // Bytes left inside the SEQUENCE after the known fields are treated as extension components.
    if (!_context.Expired()) {
      Asn1Tag elemTag = buffer.PeekTag();
      // A root field tag seen here means the fields came out of order, not an extension, so
      // decoding fails.
      if (elemTag.Equals(0, 0, 12) || // GENERIC_TAG_VISIBLESTRING_UTF8
          elemTag.Equals(128, 0, 0)) { // CONTEXT_TAG_0
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      // Reads every remaining component into extElem1 until the bounded context is used up.
      while (!_context.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else extElem1 = null;
    // When MatchTag reported a length of -9999, the contents end with an EOC tag, which must be
    // consumed so that the buffer is left after this value.
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Writes components from last to first, starting with the extension, and the SEQUENCE header is
  /// written last around them. Both UTF8String fields must be set, because only the optional time
  /// and extElem1 are checked for null.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int len;
    if (extElem1 != null) {
      len = extElem1.Encode(buffer, false);
     totalLength += len;
    }
    // The time is encoded without its own tag, and then the [0] tag and length are added in front.
    // For example, 9 content bytes plus a 2-byte tag and length add 11 to totalLength.
    if (asnMutedUntilTime != null) {
      len = asnMutedUntilTime.Encode(buffer, false);
      totalLength += len;
      totalLength += buffer.EncodeTagAndLength(128, 0, 0, len);
    }
    len = u8sEventCrossRefID.Encode(buffer, true);
    totalLength += len;
    len = u8sConversationID.Encode(buffer, true);
    totalLength += len;
    // With explicitTagging false, the caller writes its own tag around the returned length.
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  /// <summary>
  /// Writes name { ... } with each non-null field one indent level deeper.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sConversationID != null)
      u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
    if (u8sEventCrossRefID != null)
      u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
    if (asnMutedUntilTime != null)
      asnMutedUntilTime.Print(_out, "asnMutedUntilTime", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }

} // AsnChatMuteConversationArgument

/// <summary>
/// Result SEQUENCE: one required INTEGER followed by optional extension components.
/// </summary>
public class AsnChatMuteConversationResult : Asn1Type {
  public Asn1Integer iResult;

  /// <summary>  Used by the user as an extension mechanism.
   ///  </summary>
  public Asn1OpenExt extElem1;

  public AsnChatMuteConversationResult() {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteConversationResult
      (Asn1Integer iResult_) {
    iResult = iResult_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteConversationResult
      (long iResult_) {
    // Converts a long to Asn1Integer.
    iResult = new Asn1Integer(iResult_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public void Init() {
    iResult = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
    IntHolder lenHolder = new IntHolder();
    // Universal tag 2 (INTEGER); if it is absent the value is rejected.
    if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
      iResult = new Asn1Integer();
      iResult.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    if (!_context.Expired()) {
      Asn1Tag elemTag = buffer.PeekTag();
      // A second INTEGER at this position is treated as an ordering error, not as an extension.
      if (elemTag.Equals(0, 0, 2)) { // GENERIC_TAG_INTEGER
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!_context.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else extElem1 = null;
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Example: iResult 0 encodes as 3 bytes (tag, length, one content byte), and with explicit
  /// tagging the 2-byte SEQUENCE header brings the total to 5. iResult must not be null.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int len;
    if (extElem1 != null) {
      len = extElem1.Encode(buffer, false);
     totalLength += len;
    }
    len = iResult.Encode(buffer, true);
    totalLength += len;
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (iResult != null)
      iResult.Print(_out, "iResult", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }

} // AsnChatMuteConversationResult

/// <summary>
/// Notification SEQUENCE: three required UTF8Strings, a required BOOLEAN, an optional time carrying
/// its own universal tag, and an open extension.
/// </summary>
public class AsnChatMuteStatusChangedArgument : Asn1Type {
  public Asn1UTF8String u8sConversationID;
  public Asn1UTF8String u8sSenderURI;
  public Asn1UTF8String u8sEventCrossRefID;
  public Asn1Boolean bMuted;
  public AsnSystemTime asnMutedUntilTime;

  /// <summary>  Used by the user as an extension mechanism.
   ///  </summary>
  public Asn1OpenExt extElem1;

  public AsnChatMuteStatusChangedArgument() {
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteStatusChangedArgument
      (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1UTF8String u8sEventCrossRefID_, Asn1Boolean bMuted_, AsnSystemTime asnMutedUntilTime_) {
    u8sConversationID = u8sConversationID_;
    u8sSenderURI = u8sSenderURI_;
    u8sEventCrossRefID = u8sEventCrossRefID_;
    bMuted = bMuted_;
    asnMutedUntilTime = asnMutedUntilTime_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// Leaves asnMutedUntilTime null, so Encode omits it.
  /// </summary>
  public AsnChatMuteStatusChangedArgument
      (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1UTF8String u8sEventCrossRefID_, Asn1Boolean bMuted_) {
    u8sConversationID = u8sConversationID_;
    u8sSenderURI = u8sSenderURI_;
    u8sEventCrossRefID = u8sEventCrossRefID_;
    bMuted = bMuted_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteStatusChangedArgument
      (String u8sConversationID_, String u8sSenderURI_, String u8sEventCrossRefID_, bool bMuted_, Double asnMutedUntilTime_) {
    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
    u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
    u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
    bMuted = new Asn1Boolean(bMuted_);
    asnMutedUntilTime = new AsnSystemTime(asnMutedUntilTime_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatMuteStatusChangedArgument
      (String u8sConversationID_, String u8sSenderURI_, String u8sEventCrossRefID_, bool bMuted_) {
    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
    u8sSenderURI = new Asn1UTF8String(u8sSenderURI_);
    u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
    bMuted = new Asn1Boolean(bMuted_);
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public void Init() {
    u8sConversationID = null;
    u8sSenderURI = null;
    u8sEventCrossRefID = null;
    bMuted = null;
    asnMutedUntilTime = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    Init();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
    IntHolder lenHolder = new IntHolder();
    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sConversationID = new Asn1UTF8String();
      u8sConversationID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sSenderURI = new Asn1UTF8String();
      u8sSenderURI.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
      u8sEventCrossRefID = new Asn1UTF8String();
      u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // Universal tag 1 (BOOLEAN), required.
    if (_context.MatchElemTag(0, 0, 1, lenHolder, false)) {
      bMuted = new Asn1Boolean();
      bMuted.Decode(buffer, true, lenHolder.mValue);
    }
    else
      throw new Asn1MissingRequiredException(buffer);
    // Unlike in AsnChatMuteConversationArgument, the optional time here uses universal tag 9 with
    // no context tag, so it is decoded with explicitTagging true.
    if (_context.MatchElemTag(0, 0, 9, lenHolder, false)) {
      asnMutedUntilTime = new AsnSystemTime();
      asnMutedUntilTime.Decode(buffer, true, lenHolder.mValue);
    }
    if (!_context.Expired()) {
      Asn1Tag elemTag = buffer.PeekTag();
      // Any root field tag found after the known fields is an ordering error; every other tag goes
      // into the extension.
      if (elemTag.Equals(0, 0, 12) || // GENERIC_TAG_VISIBLESTRING_UTF8
          elemTag.Equals(0, 0, 1) || // GENERIC_TAG_BOOLEAN
          elemTag.Equals(0, 0, 9)) { // GENERIC_TAG_REAL
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!_context.Expired()) {
        extElem1.DecodeComponent(buffer);
      }
    }
    else extElem1 = null;
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  /// <summary>
  /// Reverse order again: extension, optional time, then the required fields from bMuted back to
  /// u8sConversationID. All four required fields must be non-null.
  /// </summary>
  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int len;
    if (extElem1 != null) {
      len = extElem1.Encode(buffer, false);
     totalLength += len;
    }
    if (asnMutedUntilTime != null) {
      // The time writes its own universal tag here, so no outer tag is added, unlike the [0] case
      // earlier in this file.
      len = asnMutedUntilTime.Encode(buffer, true);
      totalLength += len;
    }
    len = bMuted.Encode(buffer, true);
    totalLength += len;
    len = u8sEventCrossRefID.Encode(buffer, true);
    totalLength += len;
    len = u8sSenderURI.Encode(buffer, true);
    totalLength += len;
    len = u8sConversationID.Encode(buffer, true);
    totalLength += len;
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, String _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sConversationID != null)
      u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
    if (u8sSenderURI != null)
      u8sSenderURI.Print(_out, "u8sSenderURI", _level + 1);
    if (u8sEventCrossRefID != null)
      u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
    if (bMuted != null)
      bMuted.Print(_out, "bMuted", _level + 1);
    if (asnMutedUntilTime != null)
      asnMutedUntilTime.Print(_out, "asnMutedUntilTime", _level + 1);
    if (extElem1 != null)
      extElem1.Print(_out, "extElem1", _level + 1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }

} // AsnChatMuteStatusChangedArgument

/// <summary>
/// SEQUENCE OF AsnChatParty, held as a plain array.
/// </summary>
public class AsnChatParties : Asn1Type {
  public AsnChatParty[] elements;

  public AsnChatParties() {
    elements = null;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  /// <summary>
  /// Allocates numRecords null slots; every slot must be filled before Encode or Print.
  /// </summary>
  public AsnChatParties(int numRecords) {
    elements = new AsnChatParty[numRecords];
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public AsnChatParties(AsnChatParty[] elements_) {
    elements = elements_;
    SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
    // The entry count is not known until the context runs out, so entries are first collected in a
    // growable list.
    var list = new System.Collections.ArrayList();
    Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
    while (!_context.Expired()) {
      AsnChatParty arrayEntry = new AsnChatParty();
      // Each entry reads its own SEQUENCE tag; 0 is passed because the implicit length is ignored
      // under explicit tagging.
      arrayEntry.Decode(buffer, true, 0);
      list.Add(arrayEntry);
    }
    // Empty contents give a zero-length array, not null.
    elements = new AsnChatParty[list.Count];
    Asn1Util.ToArray (list, elements);
    if (explicitTagging && len == -9999) {
      MatchTag(buffer, Asn1Tag.EOC);
    }
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int len;
    // Encoded from the last element back to the first, so the elements appear in array order after
    // the SEQUENCE header; elements must not be null.
    for (int i = elements.Length - 1;
         i >= 0; --i) {
      len = elements[i].Encode(buffer, true);
      totalLength += len;
    }
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  /// <summary>
  /// Prints each entry as name[i] at the same level, with no enclosing braces; a null array prints
  /// nothing.
  /// </summary>
  public override void Print(TextWriter _out, String _varName, int _level) {
    if (elements != null) {
      for (int i = 0; i < elements.Length; i++) {
        String arrayElemVarName = _varName + "[" + i + "]";
        elements[i].Print (_out, arrayElemVarName, _level);
      }
    }
  }

} // AsnChatParties

} // namespace BradaZa
