/*
 * Two ASN.1 sequence types are encoded and decoded with BER. AsnChatEvent has five required
 * leading fields and six optional context-tagged fields. AsnChatEventArgument has a required event
 * list, plus an optional string, an optional boolean and optional parameters. Each Decode first
 * clears its fields with Init, then matches components in declared order, throws when a required
 * component is missing, and gathers unrecognised trailing components into extElem1. Each Encode
 * writes the same fields in reverse, because the buffer fills from the back, and adds the SEQUENCE
 * header only when explicit tagging is asked for. Print writes an indented tree of the fields that
 * are set.
 */
namespace BradaZa
{

  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;
  
  /// <summary>
  /// The fields are public and null means absent. The first five fields must be set before Encode;
  /// the rest are written only when non-null.
  /// </summary>
  public class AsnChatEvent : Asn1Type {
    public Asn1UTF8String u8sEventCrossRefID;
    public Asn1UTF8String u8sConversationID;
    public Asn1Integer iConvSequenceID;
    public Asn1Integer iGlobTransactionID;
    public Asn1Boolean bUpdate;
    /// <summary>
    /// u8sSenderURI through optionalParams are optional, and on the wire each carries its own
    /// context-specific tag, numbered [0] to [5] in declaration order.
    /// </summary>
    public Asn1UTF8String u8sSenderURI;
    public AsnSystemTime asnCreateTime;
    public AsnChatEventMessage asnChatMessage;
    public AsnChatEventConversation asnChatConversation;
    public Asn1Integer iError;
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// extElem1 holds any trailing components that Decode did not recognise. Encode writes them
    /// back at the very end of the sequence.
    /// </summary>
    public Asn1OpenExt extElem1;
  
    /// <summary>
    /// All fields stay null. Either Decode fills them, or the caller must set the five required
    /// fields before calling Encode.
    /// </summary>
    public AsnChatEvent () {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// The given objects are stored directly as the fields. extElem1 is left null, so a sequence
    /// built here has no extension components.
    /// </summary>
    public AsnChatEvent (
      Asn1UTF8String u8sEventCrossRefID_,
      Asn1UTF8String u8sConversationID_,
      Asn1Integer iConvSequenceID_,
      Asn1Integer iGlobTransactionID_,
      Asn1Boolean bUpdate_,
      Asn1UTF8String u8sSenderURI_,
      AsnSystemTime asnCreateTime_,
      AsnChatEventMessage asnChatMessage_,
      AsnChatEventConversation asnChatConversation_,
      Asn1Integer iError_,
      AsnOptionalParameters optionalParams_
      ) {
      u8sEventCrossRefID = u8sEventCrossRefID_;
      u8sConversationID = u8sConversationID_;
      iConvSequenceID = iConvSequenceID_;
      iGlobTransactionID = iGlobTransactionID_;
      bUpdate = bUpdate_;
      u8sSenderURI = u8sSenderURI_;
      asnCreateTime = asnCreateTime_;
      asnChatMessage = asnChatMessage_;
      asnChatConversation = asnChatConversation_;
      iError = iError_;
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Only the required fields are set, so Encode writes none of the optional context-tagged
    /// fields.
    /// </summary>
    public AsnChatEvent (
      Asn1UTF8String u8sEventCrossRefID_,
      Asn1UTF8String u8sConversationID_,
      Asn1Integer iConvSequenceID_,
      Asn1Integer iGlobTransactionID_,
      Asn1Boolean bUpdate_
      ) {
      u8sEventCrossRefID = u8sEventCrossRefID_;
      u8sConversationID = u8sConversationID_;
      iConvSequenceID = iConvSequenceID_;
      iGlobTransactionID = iGlobTransactionID_;
      bUpdate = bUpdate_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Each scalar is wrapped in a new ASN.1 object, while the message, conversation and optional
    /// parameters are stored as passed. As a result, u8sSenderURI, asnCreateTime and iError are
    /// always set to objects and always encoded, even when iError_ is 0.
    /// </summary>
    public AsnChatEvent (
      String u8sEventCrossRefID_,
      String u8sConversationID_,
      long iConvSequenceID_,
      long iGlobTransactionID_,
      bool bUpdate_,
      String u8sSenderURI_,
      double asnCreateTime_,
      AsnChatEventMessage asnChatMessage_,
      AsnChatEventConversation asnChatConversation_,
      long iError_,
      AsnOptionalParameters optionalParams_
      ) {
      u8sEventCrossRefID = new Asn1UTF8String (u8sEventCrossRefID_);
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      iConvSequenceID = new Asn1Integer (iConvSequenceID_);
      iGlobTransactionID = new Asn1Integer (iGlobTransactionID_);
      bUpdate = new Asn1Boolean (bUpdate_);
      u8sSenderURI = new Asn1UTF8String (u8sSenderURI_);
      asnCreateTime = new AsnSystemTime (asnCreateTime_);
      asnChatMessage = asnChatMessage_;
      asnChatConversation = asnChatConversation_;
      iError = new Asn1Integer (iError_);
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// The scalars of the required fields are wrapped. Every optional field stays null.
    /// </summary>
    public AsnChatEvent (
      String u8sEventCrossRefID_,
      String u8sConversationID_,
      long iConvSequenceID_,
      long iGlobTransactionID_,
      bool bUpdate_
      ) {
      u8sEventCrossRefID = new Asn1UTF8String (u8sEventCrossRefID_);
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      iConvSequenceID = new Asn1Integer (iConvSequenceID_);
      iGlobTransactionID = new Asn1Integer (iGlobTransactionID_);
      bUpdate = new Asn1Boolean (bUpdate_);
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so optional fields or extensions from an earlier decode do not
    /// survive on a reused instance.
    /// </summary>
    public void Init()       {
      u8sEventCrossRefID = null;
      u8sConversationID = null;
      iConvSequenceID = null;
      iGlobTransactionID = null;
      bUpdate = null;
      u8sSenderURI = null;
      asnCreateTime = null;
      asnChatMessage = null;
      asnChatConversation = null;
      iError = null;
      optionalParams = null;
      extElem1 = null;
      return;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)     {
      // With explicit tagging, the outer SEQUENCE tag is read here and its length used. Otherwise
      // the caller passes the length it already read from an outer implicit tag.
      int totalLength = explicitTagging
         ? MatchTag(buffer, Asn1Tag.SEQUENCE)
         : implicitLength;
      Init();
      // The context limits matching to totalLength bytes, so Expired reports the end of this
      // sequence's content rather than the end of the buffer.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder diagLen = new IntHolder();
      // The five required fields carry universal tags and must appear in this order. Each is
      // decoded with explicit=true because its universal tag is its own, and a missing one raises
      // Asn1MissingRequiredException.
      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.UTF8_STRING, diagLen, false)) {
        u8sEventCrossRefID = new Asn1UTF8String();
        u8sEventCrossRefID.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.UTF8_STRING, diagLen, false)) {
        u8sConversationID = new Asn1UTF8String();
        u8sConversationID.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.INTEGER, diagLen, false)) {
        iConvSequenceID = new Asn1Integer();
        iConvSequenceID.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.INTEGER, diagLen, false)) {
        iGlobTransactionID = new Asn1Integer();
        iGlobTransactionID.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.BOOLEAN, diagLen, false)) {
        bUpdate = new Asn1Boolean();
        bUpdate.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      // Optional fields use implicit context tags with class 128. A missing tag simply leaves the
      // field null. The content is decoded with explicit=false, using the length the match stored
      // in diagLen.
      if (context.MatchElemTag((short)128, (short)0, (short)0, diagLen, true)) {
        u8sSenderURI = new Asn1UTF8String();
        u8sSenderURI.Decode(buffer, false, diagLen.mValue);
      }

      if (context.MatchElemTag((short)128, (short)0, (short)1, diagLen, true)) {
        asnCreateTime = new AsnSystemTime();
        asnCreateTime.Decode(buffer, false, diagLen.mValue);
      }

      // Tags [2], [3] and [5] carry the constructed flag 32 because their contents are themselves
      // structured.
      if (context.MatchElemTag((short)128, (short)32, (short)2, diagLen, true)) {
        asnChatMessage = new AsnChatEventMessage();
        asnChatMessage.Decode(buffer, false, diagLen.mValue);
        // When the matched length comes back as -9999, the nested content ends with an
        // end-of-contents tag, which is consumed here so the next MatchElemTag does not see it.
        if (diagLen.mValue == -9999) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      if (context.MatchElemTag((short)128, (short)32, (short)3, diagLen, true)) {
        asnChatConversation = new AsnChatEventConversation();
        asnChatConversation.Decode(buffer, false, diagLen.mValue);
        if (diagLen.mValue == -9999) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      if (context.MatchElemTag((short)128, (short)0, (short)4, diagLen, true)) {
        iError = new Asn1Integer();
        iError.Decode(buffer, false, diagLen.mValue);
      }

      if (context.MatchElemTag((short)128, (short)32, (short)5, diagLen, true)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, false, diagLen.mValue);
        if (diagLen.mValue == -9999) {
          MatchTag(buffer, Asn1Tag.EOC);
        }
      }

      // Content remains after all known fields. A tag belonging to a known field at this point
      // means a field is repeated or out of order. For example, a second BOOLEAN after [5] raises
      // Asn1SeqOrderException.
      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        if (tag.Equals ((short)0, (short)0, Asn1Tag.UTF8_STRING) ||
            tag.Equals ((short)0, (short)0, Asn1Tag.INTEGER) ||
            tag.Equals ((short)0, (short)0, Asn1Tag.BOOLEAN) ||
            tag.Equals ((short)128, (short)0, (short)0) ||
            tag.Equals ((short)128, (short)0, (short)1) ||
            tag.Equals ((short)128, (short)32, (short)2) ||
            tag.Equals ((short)128, (short)32, (short)3) ||
            tag.Equals ((short)128, (short)0, (short)4) ||
            tag.Equals ((short)128, (short)32, (short)5) )
        {
          throw new Asn1SeqOrderException();
        }
        // Every remaining component, whatever its tag, is accumulated into one Asn1OpenExt until
        // the context's length is used up.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      // This is the same -9999 rule as for nested fields, applied to the outer sequence, and only
      // when this call read the outer tag itself.
      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
      return;
    }

    /// <summary>
    /// The buffer is filled back to front, so the last field is written first and the header last.
    /// The return value is the total number of bytes this call added.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)     {
      int totalLength = 0, length = 0;
      if (extElem1 != null) {
        length = extElem1.Encode (buffer, false);
        totalLength += length;
      }

      // The content is written untagged first, and then the [5] constructed tag and length are put
      // before it. For example, 10 content bytes plus a two-byte header add 12 to totalLength.
      if (optionalParams != null) {
        length = optionalParams.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)32, (short)5, length);
      }

      if (iError != null) {
        length = iError.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)0, (short)4, length);
      }

      if (asnChatConversation != null) {
        length = asnChatConversation.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)32, (short)3, length);
      }

      if (asnChatMessage != null) {
        length = asnChatMessage.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)32, (short)2, length);
      }

      if (asnCreateTime != null) {
        length = asnCreateTime.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)0, (short)1, length);
      }

      if (u8sSenderURI != null) {
        length = u8sSenderURI.Encode (buffer, false);
        totalLength += length;
        totalLength += buffer.EncodeTagAndLength ((short)128, (short)0, (short)0, length);
      }

      // The required fields are encoded with their universal tags and are dereferenced without a
      // null check, so all five must be set before Encode.
      length = bUpdate.Encode (buffer, true);
      totalLength += length;

      length = iGlobTransactionID.Encode (buffer, true);
      totalLength += length;

      length = iConvSequenceID.Encode (buffer, true);
      totalLength += length;

      length = u8sConversationID.Encode (buffer, true);
      totalLength += length;

      length = u8sEventCrossRefID.Encode (buffer, true);
      totalLength += length;

      // The SEQUENCE tag wraps everything written so far. When a caller applies its own implicit
      // tag, it passes false and writes that tag instead.
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Only non-null fields are printed, each one level deeper than the surrounding braces.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)     {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print (_out, "u8sEventCrossRefID", _level + 1);
      if (u8sConversationID != null) u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
      if (iConvSequenceID != null) iConvSequenceID.Print (_out, "iConvSequenceID", _level + 1);
      if (iGlobTransactionID != null) iGlobTransactionID.Print (_out, "iGlobTransactionID", _level + 1);
      if (bUpdate != null) bUpdate.Print (_out, "bUpdate", _level + 1);
      if (u8sSenderURI != null) u8sSenderURI.Print (_out, "u8sSenderURI", _level + 1);
      if (asnCreateTime != null) asnCreateTime.Print (_out, "asnCreateTime", _level + 1);
      if (asnChatMessage != null) asnChatMessage.Print (_out, "asnChatMessage", _level + 1);
      if (asnChatConversation != null) asnChatConversation.Print (_out, "asnChatConversation", _level + 1);
      if (iError != null) iError.Print (_out, "iError", _level + 1);
      if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
      return;
    }
  }
}



namespace BradaZa
{

  using System;
  using System.IO;
  using Com.Garlabex.Asn1.Runtime;
  
  /// <summary>
  /// The first component, asnChatEventList, is required. The cross-reference string, the
  /// last-segment flag and optionalParams are optional, and every component uses a universal tag.
  /// </summary>
  public class AsnChatEventArgument : Asn1Type {
    public AsnChatEventList asnChatEventList;
    public Asn1UTF8String u8sEventListCrossRefID;
    public Asn1Boolean bLastSegment;
    public AsnOptionalParameters optionalParams;
    public Asn1OpenExt extElem1;
  
    public AsnChatEventArgument () {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatEventArgument (
      AsnChatEventList asnChatEventList_,
      Asn1UTF8String u8sEventListCrossRefID_,
      Asn1Boolean bLastSegment_,
      AsnOptionalParameters optionalParams_
      ) {
      asnChatEventList = asnChatEventList_;
      u8sEventListCrossRefID = u8sEventListCrossRefID_;
      bLastSegment = bLastSegment_;
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Only the required list is set, so Encode writes a sequence that holds just the list.
    /// </summary>
    public AsnChatEventArgument (
      AsnChatEventList asnChatEventList_
      ) {
      asnChatEventList = asnChatEventList_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Both scalars are wrapped, so the cross-reference and flag are always present when this
    /// overload is used.
    /// </summary>
    public AsnChatEventArgument (
      AsnChatEventList asnChatEventList_,
      String u8sEventListCrossRefID_,
      bool bLastSegment_,
      AsnOptionalParameters optionalParams_
      ) {
      asnChatEventList = asnChatEventList_;
      u8sEventListCrossRefID = new Asn1UTF8String (u8sEventListCrossRefID_);
      bLastSegment = new Asn1Boolean (bLastSegment_);
      optionalParams = optionalParams_;
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init()       {
      asnChatEventList = null;
      u8sEventListCrossRefID = null;
      bLastSegment = null;
      optionalParams = null;
      extElem1 = null;
      return;
    }

    /// <summary>
    /// The rules for length and Init are the same as for AsnChatEvent.Decode.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)     {
      int totalLength = explicitTagging
         ? MatchTag(buffer, Asn1Tag.SEQUENCE)
         : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
      IntHolder diagLen = new IntHolder();
      // The event list and optionalParams both carry the universal SEQUENCE tag, so only their
      // position tells them apart. In list, BOOLEAN, SEQUENCE, the first SEQUENCE becomes the
      // list, the UTF8 match fails and leaves the string null, and the second SEQUENCE becomes
      // optionalParams.
      if (context.MatchElemTag((short)0, (short)32, (short)16, diagLen, false)) {
        asnChatEventList = new AsnChatEventList();
        asnChatEventList.Decode(buffer, true, diagLen.mValue);
      }
      else      throw new Asn1MissingRequiredException(buffer);

      // Unlike the list, a missing string or boolean leaves the field null and raises no
      // exception.
      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.UTF8_STRING, diagLen, false)) {
        u8sEventListCrossRefID = new Asn1UTF8String();
        u8sEventListCrossRefID.Decode(buffer, true, diagLen.mValue);
      }

      if (context.MatchElemTag((short)0, (short)0, Asn1Tag.BOOLEAN, diagLen, false)) {
        bLastSegment = new Asn1Boolean();
        bLastSegment.Decode(buffer, true, diagLen.mValue);
      }

      if (context.MatchElemTag((short)0, (short)32, (short)16, diagLen, false)) {
        optionalParams = new AsnOptionalParameters();
        optionalParams.Decode(buffer, true, diagLen.mValue);
      }

      if (!context.Expired()) {
        Asn1Tag tag = buffer.PeekTag();
        // A third SEQUENCE, or a stray UTF8 string or boolean, left after all known fields raises
        // Asn1SeqOrderException and is not treated as an extension.
        if (tag.Equals ((short)0, (short)32, (short)16) ||
            tag.Equals ((short)0, (short)0, Asn1Tag.UTF8_STRING) ||
            tag.Equals ((short)0, (short)0, Asn1Tag.BOOLEAN) )
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired()) {
          extElem1.DecodeComponent(buffer);
        }
      }
      else extElem1 = null;

      if (explicitTagging && totalLength == -9999) {
        MatchTag(buffer, Asn1Tag.EOC);
      }
      return;
    }

    /// <summary>
    /// No context tags are used here, so every field is encoded with its own universal tag, in
    /// reverse order, with no extra header per field.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)     {
      int totalLength = 0, length = 0;
      if (extElem1 != null) {
        length = extElem1.Encode (buffer, false);
        totalLength += length;
      }

      if (optionalParams != null) {
        length = optionalParams.Encode (buffer, true);
        totalLength += length;
      }

      if (bLastSegment != null) {
        length = bLastSegment.Encode (buffer, true);
        totalLength += length;
      }

      if (u8sEventListCrossRefID != null) {
        length = u8sEventListCrossRefID.Encode (buffer, true);
        totalLength += length;
      }

      // The event list is dereferenced unconditionally, so it must be set before Encode.
      length = asnChatEventList.Encode (buffer, true);
      totalLength += length;

      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Only non-null fields are printed, indented one level below this value's name.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level)     {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (asnChatEventList != null) asnChatEventList.Print (_out, "asnChatEventList", _level + 1);
      if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print (_out, "u8sEventListCrossRefID", _level + 1);
      if (bLastSegment != null) bLastSegment.Print (_out, "bLastSegment", _level + 1);
      if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
      return;
    }
  }
}
