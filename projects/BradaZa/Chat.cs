/*
 * Encodes and decodes three chat records in ASN.1 BER: a conversation event, a message event, and
 * a list of chat events. Each record is a SEQUENCE of optional context-tagged fields [0] to [9],
 * followed by any trailing unknown components. Decode clears the object with Init, then matches
 * each field's tag in ascending order and fills a field only if its tag comes next. It rejects a
 * known tag that turns up after that ordered pass and keeps any other leftover components in
 * extElem1. Encode walks the same fields in descending order into a buffer filled from the back,
 * writing each content before its tag and length, and returns the byte count. The list type
 * decodes and encodes each element with its own tag and hands printing to the elements.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// Conversation event record in which every field is optional, and a null field is neither encoded
/// nor printed. Its tags are [0] name, [1] parties, [2] userlist modify, [3] users modified, [4]
/// forwarded-from URI, [5] forwarded URI, [6] linked conversation ID, [7] conversation type, [8]
/// deleted and [9] optional parameters. Fields [1], [3] and [9] use the constructed form.
/// </summary>
[ComVisible(false)]
public class AsnChatEventConversation : Asn1Type {
    public Asn1UTF8String u8sConversationName  = null;

    public AsnChatParties asnChatParties  = null;

    public Asn1Integer iChatUserlistModify  = null;

    public UTF8StringList u8sUsersModified  = null;

    public Asn1UTF8String u8sForwardedFromURI  = null;

    public Asn1UTF8String u8sForwardedURI  = null;

    public Asn1UTF8String u8sLinkedConversationID  = null;

    public Asn1Integer iConversationType  = null;

    public Asn1Boolean bDeleted  = null;

    public AsnOptionalParameters optionalParams  = null;

    /// <summary>
    /// Holds components after the last known field that carry none of the ten known tags. Only
    /// Decode fills it; the constructors leave it null.
    /// </summary>
    public Asn1OpenExt extElem1 = null;

    public AsnChatEventConversation () 
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Stores the already-wrapped ASN.1 values as given, nulls included, so passing null leaves
    /// that field out of the encoding.
    /// </summary>
    public AsnChatEventConversation (Asn1UTF8String u8sConversationName_,
                                    AsnChatParties asnChatParties_,
                                    Asn1Integer iChatUserlistModify_,
                                    UTF8StringList u8sUsersModified_,
                                    Asn1UTF8String u8sForwardedFromURI_,
                                    Asn1UTF8String u8sForwardedURI_,
                                    Asn1UTF8String u8sLinkedConversationID_,
                                    Asn1Integer iConversationType_,
                                    Asn1Boolean bDeleted_,
                                    AsnOptionalParameters optionalParams_) 
    {
        u8sConversationName = u8sConversationName_;
        asnChatParties = asnChatParties_;
        iChatUserlistModify = iChatUserlistModify_;
        u8sUsersModified = u8sUsersModified_;
        u8sForwardedFromURI = u8sForwardedFromURI_;
        u8sForwardedURI = u8sForwardedURI_;
        u8sLinkedConversationID = u8sLinkedConversationID_;
        iConversationType = iConversationType_;
        bDeleted = bDeleted_;
        optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps the name, the three URI and ID strings, both integers and the flag in new ASN.1
    /// objects, so those seven fields are always present when encoded, even a false bDeleted or a
    /// zero integer. The parties, the user list and the optional parameters are stored as given.
    /// </summary>
    public AsnChatEventConversation (String u8sConversationName_,
                                    AsnChatParties asnChatParties_,
                                    Int64 iChatUserlistModify_,
                                    UTF8StringList u8sUsersModified_,
                                    String u8sForwardedFromURI_,
                                    String u8sForwardedURI_,
                                    String u8sLinkedConversationID_,
                                    Int64 iConversationType_,
                                    Boolean bDeleted_,
                                    AsnOptionalParameters optionalParams_) 
    {
        u8sConversationName = new Asn1UTF8String (u8sConversationName_);
        asnChatParties = asnChatParties_;
        iChatUserlistModify = new Asn1Integer (iChatUserlistModify_);
        u8sUsersModified = u8sUsersModified_;
        u8sForwardedFromURI = new Asn1UTF8String (u8sForwardedFromURI_);
        u8sForwardedURI = new Asn1UTF8String (u8sForwardedURI_);
        u8sLinkedConversationID = new Asn1UTF8String (u8sLinkedConversationID_);
        iConversationType = new Asn1Integer (iConversationType_);
        bDeleted = new Asn1Boolean (bDeleted_);
        optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Resets every field, extElem1 included, to null; Decode calls it first so that a reused
    /// object keeps nothing from an earlier decode.
    /// </summary>
    public void Init() 
    {
        u8sConversationName = null;
        asnChatParties = null;
        iChatUserlistModify = null;
        u8sUsersModified = null;
        u8sForwardedFromURI = null;
        u8sForwardedURI = null;
        u8sLinkedConversationID = null;
        iConversationType = null;
        bDeleted = null;
        optionalParams = null;
        extElem1 = null;
    }


    /// <summary>
    /// With explicitTagging the outer SEQUENCE tag is read here and its length is used; otherwise
    /// the caller has already read a tag and passes the content length in implicitLength.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging, int implicitLength) 
    {
      int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      // The context limits the matching below to len bytes of content, so Expired turns true once
      // this SEQUENCE's contents are used up.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
      IntHolder lenHolder = new IntHolder();

      // Each MatchElemTag checks the next tag against context class 0x80, primitive (0) or
      // constructed (0x20) form, and the field number. On a match lenHolder receives the content
      // length and the field is decoded implicitly with it; otherwise the field stays null and the
      // next field is tried.
      bool decoded_u8sConversationName = context.MatchElemTag (0x80, 0, 0, lenHolder, true);
      if (decoded_u8sConversationName) {
        u8sConversationName = new Asn1UTF8String ();
        u8sConversationName.Decode(buffer, false, lenHolder.mValue);
      }
      // Constructed fields may come in the indefinite form. When the length came back as -9999 the
      // content is followed by an end-of-contents tag, which must be consumed here so the next
      // MatchElemTag sees the following field.
      bool decoded_asnChatParties = context.MatchElemTag (0x80, 0x20, 1, lenHolder, true);
      if (decoded_asnChatParties) {
        asnChatParties = new AsnChatParties ();
        asnChatParties.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      bool decoded_iChatUserlistModify = context.MatchElemTag (0x80, 0, 2, lenHolder, true);
      if (decoded_iChatUserlistModify) {
        iChatUserlistModify = new Asn1Integer ();
        iChatUserlistModify.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_u8sUsersModified = context.MatchElemTag (0x80, 0x20, 3, lenHolder, true);
      if (decoded_u8sUsersModified) {
        u8sUsersModified = new UTF8StringList ();
        u8sUsersModified.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      bool decoded_u8sForwardedFromURI = context.MatchElemTag (0x80, 0, 4, lenHolder, true);
      if (decoded_u8sForwardedFromURI) {
        u8sForwardedFromURI = new Asn1UTF8String ();
        u8sForwardedFromURI.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_u8sForwardedURI = context.MatchElemTag (0x80, 0, 5, lenHolder, true);
      if (decoded_u8sForwardedURI) {
        u8sForwardedURI = new Asn1UTF8String ();
        u8sForwardedURI.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_u8sLinkedConversationID = context.MatchElemTag (0x80, 0, 6, lenHolder, true);
      if (decoded_u8sLinkedConversationID) {
        u8sLinkedConversationID = new Asn1UTF8String ();
        u8sLinkedConversationID.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_iConversationType = context.MatchElemTag (0x80, 0, 7, lenHolder, true);
      if (decoded_iConversationType) {
        iConversationType = new Asn1Integer ();
        iConversationType.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_bDeleted = context.MatchElemTag (0x80, 0, 8, lenHolder, true);
      if (decoded_bDeleted) {
        bDeleted = new Asn1Boolean ();
        bDeleted.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_optionalParams = context.MatchElemTag (0x80, 0x20, 9, lenHolder, true);
      if (decoded_optionalParams) {
        optionalParams = new AsnOptionalParameters ();
        optionalParams.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      // Content left after the ordered pass is either a known field out of place or extension
      // data. Example: tags [0], [2], [1] decode [0] and [2], find no match for [3] to [9], then
      // peek [1] here and throw.
      if (false == context.Expired()) { 
        Asn1Tag u8sConversationName_tag = buffer.PeekTag();
        bool unordered = 
          u8sConversationName_tag.Equals(0x80, 0, 0) || 
          u8sConversationName_tag.Equals(0x80, 0x20, 1) || 
          u8sConversationName_tag.Equals(0x80, 0, 2) || 
          u8sConversationName_tag.Equals(0x80, 0x20, 3) || 
          u8sConversationName_tag.Equals(0x80, 0, 4) || 
          u8sConversationName_tag.Equals(0x80, 0, 5) || 
          u8sConversationName_tag.Equals(0x80, 0, 6) || 
          u8sConversationName_tag.Equals(0x80, 0, 7) || 
          u8sConversationName_tag.Equals(0x80, 0, 8) || 
          u8sConversationName_tag.Equals(0x80, 0x20, 9);

        if (unordered) throw new Asn1SeqOrderException(); 
        // Every remaining component, whatever its tag, is gathered into one open extension until
        // the contents run out.
        extElem1 = new Asn1OpenExt();
        while (false == context.Expired()) { 
          extElem1.DecodeComponent(buffer);
        }
      }
      else { 
        extElem1 = null;
      }

      // An explicit SEQUENCE of indefinite length ends with its own end-of-contents tag, consumed
      // only after all fields and extensions.
      if (explicitTagging && (len == -9999)) 
        MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written, including each field's tag and length. Fields go in
    /// from [9] down to [0], each content before its tag, so the finished bytes read from [0]
    /// upward with each tag ahead of its content. Example: u8sConversationName "ab" alone gives 2
    /// content bytes plus tag 0x80 and length 0x02, so 4 in all, or 6 with explicit tagging.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, 
                                Boolean explicitTagging) 
    {
      int totalEncodedLen = 0;

      // The extension is written first and with no tag of its own, so it ends up after field [9];
      // its components keep the tags they were decoded with.
      if (extElem1 != null) { 
        int curLen = extElem1.Encode(buffer, false);
        totalEncodedLen += curLen;
      }
      if (optionalParams != null) { 
        int curLen = optionalParams.Encode(buffer, false);
        totalEncodedLen += curLen;
        // curLen is fixed before this call, so the length written covers the content alone, while
        // the tag and length bytes still count toward the total.
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 9, curLen);
      }
      if (bDeleted != null) { 
        int curLen = bDeleted.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 8, curLen);
      }
      if (iConversationType != null) { 
        int curLen = iConversationType.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 7, curLen);
      }
      if (u8sLinkedConversationID != null) { 
        int curLen = u8sLinkedConversationID.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 6, curLen);
      }
      if (u8sForwardedURI != null) { 
        int curLen = u8sForwardedURI.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 5, curLen);
      }
      if (u8sForwardedFromURI != null) { 
        int curLen = u8sForwardedFromURI.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 4, curLen);
      }
      if (u8sUsersModified != null) { 
        int curLen = u8sUsersModified.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 3, curLen);
      }
      if (iChatUserlistModify != null) { 
        int curLen = iChatUserlistModify.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 2, curLen);
      }
      if (asnChatParties != null) { 
        int curLen = asnChatParties.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 1, curLen);
      }
      if (u8sConversationName != null) { 
        int curLen = u8sConversationName.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 0, curLen);
      }

      // The SEQUENCE header covers everything written above, so it has to be written last.
      if (explicitTagging) { 
        totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
      }

      return totalEncodedLen;
    }

    /// <summary>
    /// Writes the name and an opening brace at _level, each set field one level deeper under its
    /// field name, and then the closing brace; null fields print nothing.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sConversationName != null) 
          u8sConversationName.Print(_out, "u8sConversationName", _level + 1);

        if (asnChatParties != null) 
          asnChatParties.Print(_out, "asnChatParties", _level + 1);

        if (iChatUserlistModify != null) 
          iChatUserlistModify.Print(_out, "iChatUserlistModify", _level + 1);

        if (u8sUsersModified != null) 
          u8sUsersModified.Print(_out, "u8sUsersModified", _level + 1);

        if (u8sForwardedFromURI != null) 
          u8sForwardedFromURI.Print(_out, "u8sForwardedFromURI", _level + 1);

        if (u8sForwardedURI != null) 
          u8sForwardedURI.Print(_out, "u8sForwardedURI", _level + 1);

        if (u8sLinkedConversationID != null) 
          u8sLinkedConversationID.Print(_out, "u8sLinkedConversationID", _level + 1);

        if (iConversationType != null) 
          iConversationType.Print(_out, "iConversationType", _level + 1);

        if (bDeleted != null) 
          bDeleted.Print(_out, "bDeleted", _level + 1);

        if (optionalParams != null) 
          optionalParams.Print(_out, "optionalParams", _level + 1);

        if (extElem1 != null) 
          extElem1.Print(_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

/// <summary>
/// Holds a SEQUENCE OF AsnChatEvent in the elements array; the default constructor leaves elements
/// null.
/// </summary>
[ComVisible(false)]
public class AsnChatEventList : Asn1Type {

    public AsnChatEvent[] elements = null;

    public AsnChatEventList () 
    {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Makes an array of numRecords null slots; every slot must be filled before Encode or Print,
    /// since both call into each element.
    /// </summary>
    public AsnChatEventList (int numRecords) 
    {
        elements = new AsnChatEvent[numRecords];
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatEventList (AsnChatEvent[] elements_) 
    {
        elements = elements_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Decodes elements one after another until the content length is used up, so empty contents
    /// give a zero-length array rather than null.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging, int implicitLength) 
    {
      int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      ArrayList valueList = new ArrayList();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
      int elemLen = 0;
      while (false == context.Expired()) {
        AsnChatEvent valueElem = new AsnChatEvent ();
        // Each element is decoded with explicitTagging true, so it reads its own tag and length.
        valueElem.Decode(buffer, true, elemLen);
        valueList.Add (valueElem);
      }
      // The collected items are copied into a fresh array sized to the count, replacing any
      // earlier array.
      elements = new AsnChatEvent[valueList.Count];
      Asn1Util.ToArray (valueList, elements);

      if (explicitTagging && (len == -9999)) 
        MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// elements must be non-null here. Items are encoded from last to first so that they read in
    /// array order, each with its own tag, and the total grows by each element's full size.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, 
                                Boolean explicitTagging) 
    {
      int totalEncodedLen = 0;

      int count = elements.Length;
      for (int i = count - 1; i >= 0; i--) { 
        int elemLen = elements[i].Encode(buffer, true);
        totalEncodedLen += elemLen;
      }

      if (explicitTagging) { 
        totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
      }

      return totalEncodedLen;
    }

    /// <summary>
    /// Prints each element at the caller's level under the name with its index appended, as in
    /// list[0], list[1]. It adds no braces of its own, and a null array prints nothing.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
    {
      if (elements != null) {
        int count = 0;
        foreach (var x in elements) {
          String itemVarName = _varName + "[" + count + "]";
          x.Print (_out, itemVarName, _level);
          count++; 
        }
      }
    }
}

/// <summary>
/// Message event record using the same optional-field scheme: [0] text, [1] binary description, [2]
/// journal entry, [3] delivery time, [4] read time, [5] read flag, [6] deleted flag, [7] reply-to
/// event, [8] forward origin and [9] reactions. Fields [1], [2], [7] and [9] use the constructed
/// form.
/// </summary>
[ComVisible(false)]
public class AsnChatEventMessage : Asn1Type {
    public Asn1UTF8String u8sMessage  = null;

    public AsnBinaryTransferMetaData asnBinaryDescription  = null;

    public AsnNetDatabaseJournal journalEntry  = null;

    public AsnSystemTime asnDeliverTime  = null;

    public AsnSystemTime asnReadTime  = null;

    public Asn1Boolean bRead  = null;

    public Asn1Boolean bDeleted  = null;

    /// <summary>
    /// Nests a whole chat event tagged [7] implicitly, so that tag takes the place of the event's
    /// own outer tag.
    /// </summary>
    public AsnChatEvent asnReplyToEvent  = null;

    public Asn1UTF8String u8sForwardOrigin  = null;

    public AsnChatReactionsEmojiList asnReactions  = null;

    /// <summary>
    /// Leftover components with unknown tags, filled only by Decode and written back untagged ahead
    /// of field [9].
    /// </summary>
    public Asn1OpenExt extElem1 = null;

    public AsnChatEventMessage () 
    {
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Stores the given wrapped values as they are; a null argument leaves that field absent.
    /// </summary>
    public AsnChatEventMessage (Asn1UTF8String u8sMessage_,
                                AsnBinaryTransferMetaData asnBinaryDescription_,
                                AsnNetDatabaseJournal journalEntry_,
                                AsnSystemTime asnDeliverTime_,
                                AsnSystemTime asnReadTime_,
                                Asn1Boolean bRead_,
                                Asn1Boolean bDeleted_,
                                AsnChatEvent asnReplyToEvent_,
                                Asn1UTF8String u8sForwardOrigin_,
                                AsnChatReactionsEmojiList asnReactions_) 
    {
        u8sMessage = u8sMessage_;
        asnBinaryDescription = asnBinaryDescription_;
        journalEntry = journalEntry_;
        asnDeliverTime = asnDeliverTime_;
        asnReadTime = asnReadTime_;
        bRead = bRead_;
        bDeleted = bDeleted_;
        asnReplyToEvent = asnReplyToEvent_;
        u8sForwardOrigin = u8sForwardOrigin_;
        asnReactions = asnReactions_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps the text, the forward origin, both times and both flags in new objects, so those six
    /// fields are always encoded. The times are handed to AsnSystemTime as doubles, while the
    /// binary description, journal entry, reply-to event and reactions are stored as given.
    /// </summary>
    public AsnChatEventMessage (String u8sMessage_,
                                AsnBinaryTransferMetaData asnBinaryDescription_,
                                AsnNetDatabaseJournal journalEntry_,
                                double asnDeliverTime_,
                                double asnReadTime_,
                                Boolean bRead_,
                                Boolean bDeleted_,
                                AsnChatEvent asnReplyToEvent_,
                                String u8sForwardOrigin_,
                                AsnChatReactionsEmojiList asnReactions_) 
    {
        u8sMessage = new Asn1UTF8String (u8sMessage_);
        asnBinaryDescription = asnBinaryDescription_;
        journalEntry = journalEntry_;
        asnDeliverTime = new AsnSystemTime (asnDeliverTime_);
        asnReadTime = new AsnSystemTime (asnReadTime_);
        bRead = new Asn1Boolean (bRead_);
        bDeleted = new Asn1Boolean (bDeleted_);
        asnReplyToEvent = asnReplyToEvent_;
        u8sForwardOrigin = new Asn1UTF8String (u8sForwardOrigin_);
        asnReactions = asnReactions_;
        SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Clears all fields and the extension so that Decode starts from an empty record.
    /// </summary>
    public void Init() 
    {
        u8sMessage = null;
        asnBinaryDescription = null;
        journalEntry = null;
        asnDeliverTime = null;
        asnReadTime = null;
        bRead = null;
        bDeleted = null;
        asnReplyToEvent = null;
        u8sForwardOrigin = null;
        asnReactions = null;
        extElem1 = null;
    }


    /// <summary>
    /// Follows the same steps as the conversation decoder: the optional header, fields [0] to [9]
    /// in order, then the order check and the extension capture.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer,
                                 Boolean explicitTagging, int implicitLength) 
    {
      int len = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
      IntHolder lenHolder = new IntHolder();

      bool decoded_u8sMessage = context.MatchElemTag (0x80, 0, 0, lenHolder, true);
      if (decoded_u8sMessage) {
        u8sMessage = new Asn1UTF8String ();
        u8sMessage.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_asnBinaryDescription = context.MatchElemTag (0x80, 0x20, 1, lenHolder, true);
      if (decoded_asnBinaryDescription) {
        asnBinaryDescription = new AsnBinaryTransferMetaData ();
        asnBinaryDescription.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      bool decoded_journalEntry = context.MatchElemTag (0x80, 0x20, 2, lenHolder, true);
      if (decoded_journalEntry) {
        journalEntry = new AsnNetDatabaseJournal ();
        journalEntry.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      bool decoded_asnDeliverTime = context.MatchElemTag (0x80, 0, 3, lenHolder, true);
      if (decoded_asnDeliverTime) {
        asnDeliverTime = new AsnSystemTime ();
        asnDeliverTime.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_asnReadTime = context.MatchElemTag (0x80, 0, 4, lenHolder, true);
      if (decoded_asnReadTime) {
        asnReadTime = new AsnSystemTime ();
        asnReadTime.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_bRead = context.MatchElemTag (0x80, 0, 5, lenHolder, true);
      if (decoded_bRead) {
        bRead = new Asn1Boolean ();
        bRead.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_bDeleted = context.MatchElemTag (0x80, 0, 6, lenHolder, true);
      if (decoded_bDeleted) {
        bDeleted = new Asn1Boolean ();
        bDeleted.Decode(buffer, false, lenHolder.mValue);
      }
      // The reply-to event is decoded with explicitTagging false and the [7] length. An indefinite
      // length here leaves an end-of-contents tag to consume, as with the other constructed
      // fields.
      bool decoded_asnReplyToEvent = context.MatchElemTag (0x80, 0x20, 7, lenHolder, true);
      if (decoded_asnReplyToEvent) {
        asnReplyToEvent = new AsnChatEvent ();
        asnReplyToEvent.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      bool decoded_u8sForwardOrigin = context.MatchElemTag (0x80, 0, 8, lenHolder, true);
      if (decoded_u8sForwardOrigin) {
        u8sForwardOrigin = new Asn1UTF8String ();
        u8sForwardOrigin.Decode(buffer, false, lenHolder.mValue);
      }
      bool decoded_asnReactions = context.MatchElemTag (0x80, 0x20, 9, lenHolder, true);
      if (decoded_asnReactions) {
        asnReactions = new AsnChatReactionsEmojiList ();
        asnReactions.Decode(buffer, false, lenHolder.mValue);
          if( lenHolder.mValue == -9999 ) MatchTag (buffer, Asn1Tag.EOC);
      }
      // A known tag still waiting after fields [0] to [9] have had their turn is repeated or out
      // of order, and decoding fails with Asn1SeqOrderException. For example, a second [0] right
      // after the first is skipped by [1] to [9] and then caught here.
      if (false == context.Expired()) { 
        Asn1Tag u8sMessage_tag = buffer.PeekTag();
        bool unordered = 
          u8sMessage_tag.Equals(0x80, 0, 0) || 
          u8sMessage_tag.Equals(0x80, 0x20, 1) || 
          u8sMessage_tag.Equals(0x80, 0x20, 2) || 
          u8sMessage_tag.Equals(0x80, 0, 3) || 
          u8sMessage_tag.Equals(0x80, 0, 4) || 
          u8sMessage_tag.Equals(0x80, 0, 5) || 
          u8sMessage_tag.Equals(0x80, 0, 6) || 
          u8sMessage_tag.Equals(0x80, 0x20, 7) || 
          u8sMessage_tag.Equals(0x80, 0, 8) || 
          u8sMessage_tag.Equals(0x80, 0x20, 9);

        if (unordered) throw new Asn1SeqOrderException(); 
        // Other tags are taken as extension components, read one at a time until the content is
        // spent.
        extElem1 = new Asn1OpenExt();
        while (false == context.Expired()) { 
          extElem1.DecodeComponent(buffer);
        }
      }
      else { 
        extElem1 = null;
      }

      // Ends an explicit indefinite-length SEQUENCE by consuming its end-of-contents tag.
      if (explicitTagging && (len == -9999)) 
        MatchTag (buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Writes the extension, then fields [9] down to [0], each content before its tag and length.
    /// It returns the total byte count, including the SEQUENCE header when explicitTagging is set.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, 
                                Boolean explicitTagging) 
    {
      int totalEncodedLen = 0;

      if (extElem1 != null) { 
        int curLen = extElem1.Encode(buffer, false);
        totalEncodedLen += curLen;
      }
      if (asnReactions != null) { 
        int curLen = asnReactions.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 9, curLen);
      }
      if (u8sForwardOrigin != null) { 
        int curLen = u8sForwardOrigin.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 8, curLen);
      }
      // The nested event is encoded without its own tag and then wrapped in a constructed [7]
      // header, mirroring Decode.
      if (asnReplyToEvent != null) { 
        int curLen = asnReplyToEvent.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 7, curLen);
      }
      if (bDeleted != null) { 
        int curLen = bDeleted.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 6, curLen);
      }
      if (bRead != null) { 
        int curLen = bRead.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 5, curLen);
      }
      if (asnReadTime != null) { 
        int curLen = asnReadTime.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 4, curLen);
      }
      if (asnDeliverTime != null) { 
        int curLen = asnDeliverTime.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 3, curLen);
      }
      if (journalEntry != null) { 
        int curLen = journalEntry.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 2, curLen);
      }
      if (asnBinaryDescription != null) { 
        int curLen = asnBinaryDescription.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0x20, 1, curLen);
      }
      if (u8sMessage != null) { 
        int curLen = u8sMessage.Encode(buffer, false);
        totalEncodedLen += curLen;
        totalEncodedLen += buffer.EncodeTagAndLength(0x80, 0, 0, curLen);
      }

      // The header goes last, because its length covers all the content written above.
      if (explicitTagging) { 
        totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
      }

      return totalEncodedLen;
    }

    /// <summary>
    /// Dumps the set fields between braces, one level deeper and in tag order; null fields are
    /// skipped.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sMessage != null) 
          u8sMessage.Print(_out, "u8sMessage", _level + 1);

        if (asnBinaryDescription != null) 
          asnBinaryDescription.Print(_out, "asnBinaryDescription", _level + 1);

        if (journalEntry != null) 
          journalEntry.Print(_out, "journalEntry", _level + 1);

        if (asnDeliverTime != null) 
          asnDeliverTime.Print(_out, "asnDeliverTime", _level + 1);

        if (asnReadTime != null) 
          asnReadTime.Print(_out, "asnReadTime", _level + 1);

        if (bRead != null) 
          bRead.Print(_out, "bRead", _level + 1);

        if (bDeleted != null) 
          bDeleted.Print(_out, "bDeleted", _level + 1);

        if (asnReplyToEvent != null) 
          asnReplyToEvent.Print(_out, "asnReplyToEvent", _level + 1);

        if (u8sForwardOrigin != null) 
          u8sForwardOrigin.Print(_out, "u8sForwardOrigin", _level + 1);

        if (asnReactions != null) 
          asnReactions.Print(_out, "asnReactions", _level + 1);

        if (extElem1 != null) 
          extElem1.Print(_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}
}
