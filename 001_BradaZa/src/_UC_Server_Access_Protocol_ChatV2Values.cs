/*
 * Defines BER-encodable ASN.1 chat message types: a text-message request and its result, an
 * unmute-conversation request and its result, and two enumerations. Each sequence class gets its
 * fields from a constructor or from Decode. Decode first clears the instance with Init, then reads
 * the mandatory universal-tagged elements in their fixed order and, where there are any, the
 * optional context-tagged elements [0] to [3]. Any remaining components go into extElem1. Encode
 * writes the same fields in reverse order, last field first, and wraps them in a SEQUENCE header
 * only when explicit tagging is requested. Print renders an indented tree, and every constructor
 * registers the shared _rtkey through SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
  /// <summary>
  /// Sequence of three mandatory elements (recipient list, message text, event cross-reference)
  /// followed by four optional implicitly context-tagged elements [0]..[3] and an open extension
  /// area.
  /// </summary>
  public class AsnChatTextMessageArgument : Asn1Type
  {

    /// <summary>
    /// Carried as a universal constructed tag 16 (SEQUENCE) element and must be present, otherwise
    /// Decode throws Asn1MissingRequiredException.
    /// </summary>
    public BradaZa.UTF8StringList u8sRecipientURIs;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName;

    /// <summary>
    /// This and iReplyToSequenceID are optional and travel under context tags [2] and [3]; a null
    /// field means the element is absent on the wire.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType;

    public Com.Garlabex.Asn1.Runtime.Asn1Integer iReplyToSequenceID;

    /// <summary>
    /// Collects every component that follows the known elements during Decode; it stays null when
    /// the sequence ends right after them, and Encode writes it back before the known fields.
    /// </summary>
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    /// <summary>
    /// Leaves all fields null, so the three mandatory fields must be assigned, or filled by Decode,
    /// before Encode is called.
    /// </summary>
    public AsnChatTextMessageArgument()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatTextMessageArgument(BradaZa.UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iReplyToSequenceID_)
    {
      u8sRecipientURIs = u8sRecipientURIs_;
      u8sMessage = u8sMessage_;
      u8sEventCrossRefID = u8sEventCrossRefID_;
      u8sConversationID = u8sConversationID_;
      u8sConversationName = u8sConversationName_;
      iConversationType = iConversationType_;
      iReplyToSequenceID = iReplyToSequenceID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// The four optional fields stay null here, so Encode omits their [0]..[3] elements entirely.
    /// </summary>
    public AsnChatTextMessageArgument(BradaZa.UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
    {
      u8sRecipientURIs = u8sRecipientURIs_;
      u8sMessage = u8sMessage_;
      u8sEventCrossRefID = u8sEventCrossRefID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Wraps plain .NET values in runtime objects; for example iConversationType_ = 2 becomes an
    /// Asn1Integer holding 2, encoded later under context tag [2].
    /// </summary>
    public AsnChatTextMessageArgument(BradaZa.UTF8StringList u8sRecipientURIs_, String u8sMessage_, String u8sEventCrossRefID_, String u8sConversationID_, String u8sConversationName_, long iConversationType_, long iReplyToSequenceID_)
    {
      u8sRecipientURIs = u8sRecipientURIs_;
      u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMessage_);
      u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
      u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
      u8sConversationName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationName_);
      iConversationType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConversationType_);
      iReplyToSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iReplyToSequenceID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Plain-string variant of the three-field constructor; the optional fields stay null and are
    /// not encoded.
    /// </summary>
    public AsnChatTextMessageArgument(BradaZa.UTF8StringList u8sRecipientURIs_, String u8sMessage_, String u8sEventCrossRefID_)
    {
      u8sRecipientURIs = u8sRecipientURIs_;
      u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMessage_);
      u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    /// <summary>
    /// Resets every field, the extension included, so an instance reused for a second Decode keeps
    /// nothing from the previous message.
    /// </summary>
    public void Init()
    {
      u8sRecipientURIs = null;
      u8sMessage = null;
      u8sEventCrossRefID = null;
      u8sConversationID = null;
      u8sConversationName = null;
      iConversationType = null;
      iReplyToSequenceID = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, MatchTag consumes the SEQUENCE header and yields its content
      // length; otherwise the caller has already read the header and supplies the length as
      // implicitLength.
      int seqBytes = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
					 : implicitLength;
      Init();
      // The context bounds tag matching to seqBytes, so Expired reports when this sequence's
      // content is used up and later bytes are never read as fields.
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
                                                              seqBytes);
      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Decode the mandatory elements .
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.CONSTRUCTED, 16, lenHolder, false))
      {
        // The match only reports the tag and length, and Decode is called with explicit tagging,
        // so the list reads its own SEQUENCE header.
        u8sRecipientURIs = new BradaZa.UTF8StringList();
        u8sRecipientURIs.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Message and cross-reference share the UTF8String tag, so only their position tells them
      // apart; a swapped pair decodes without error into the wrong fields.
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING, lenHolder, false))
      {
        u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sMessage.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING, lenHolder, false))
      {
        u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Decode the optional elements.

      if (context.MatchElemTag(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 0, lenHolder, true))
      {
        // Encode writes this field's content without its own tag and puts the [0] tag in front of
        // it, so here the content is decoded implicitly with the length taken from lenHolder.
        u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationID.Decode(buffer, false, lenHolder.mValue);
      }

      // Each optional tag is tested once and in ascending order, so an element that comes out of
      // order is skipped here and caught later by the sequence-order check.
      if (context.MatchElemTag(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 1, lenHolder, true))
      {
        u8sConversationName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationName.Decode(buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 2, lenHolder, true))
      {
        iConversationType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iConversationType.Decode(buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 3, lenHolder, true))
      {
        iReplyToSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iReplyToSequenceID.Decode(buffer, false, lenHolder.mValue);
      }


      // Decode open extension element.

      if (!context.Expired())
      {
        // Worked case: the input holds [1] then [0]. The [0] test fails and [1] decodes; [2] and
        // [3] do not match the waiting [0], so the peek finds [0] and the order check below
        // throws.
        Asn1Tag nextTag = buffer.PeekTag();
        // A tag belonging to one of the known elements after all known elements have been tried
        // means a duplicate or misplaced field, which is rejected instead of being treated as an
        // extension.
        if ((nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.CONSTRUCTED, 16) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING) || nextTag.Equals(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 0) || nextTag.Equals(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 1) || nextTag.Equals(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 2)) || nextTag.Equals(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 3))
        {
          throw new Asn1SeqOrderException();
        }
        // Any other tag starts the extension area: every component up to the end of the sequence
        // is decoded into extElem1 one at a time.
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      // When MatchTag returned this length, the sequence is closed by an end-of-contents marker,
      // which must be consumed so the caller's buffer position lands after this value.
      if (explicitTagging && (seqBytes == -9999))
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }

    }

    /// <summary>
    /// Fields are written last to first, and each tag and length is written after its content
    /// because the length is only known once the content has been encoded; the returned count
    /// covers all bytes written.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalBytes = 0;
      int encodedBytes;
      if (extElem1 != null)
      {
        // Extension components are written as they are, with no extra wrapper, so they end up
        // after all known fields.
        encodedBytes = extElem1.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
      }

      if (iReplyToSequenceID != null)
      {
        encodedBytes = iReplyToSequenceID.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
        // Example: iReplyToSequenceID = 5 encodes as 1 content byte, then the [3] tag and a length
        // of 1 add 2 bytes, so totalBytes grows by 3.
        totalBytes = totalBytes + buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 3, encodedBytes);
      }
      if (iConversationType != null)
      {
        encodedBytes = iConversationType.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
        totalBytes = totalBytes + buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 2, encodedBytes);
      }
      if (u8sConversationName != null)
      {
        encodedBytes = u8sConversationName.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
        totalBytes = totalBytes + buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 1, encodedBytes);
      }
      if (u8sConversationID != null)
      {
        encodedBytes = u8sConversationID.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
        totalBytes = totalBytes + buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_CLASS, Asn1Tag.PRIMITIVE, 0, encodedBytes);
      }

      // Mandatory fields are encoded with explicit tagging so each carries its own universal tag;
      // a null mandatory field throws NullReferenceException at this point.
      encodedBytes = u8sEventCrossRefID.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;
      encodedBytes = u8sMessage.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;
      encodedBytes = u8sRecipientURIs.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;

      if (explicitTagging)
      {
        // The SEQUENCE header takes the accumulated content length, and its own bytes are added so
        // the caller gets the full encoded size.
        totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
      }
      return totalBytes;
    }

    /// <summary>
    /// Writes the name at _level and each present field one level deeper; null fields, such as
    /// absent optional elements, are left out.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sRecipientURIs != null) u8sRecipientURIs.Print(_out, "u8sRecipientURIs", _level + 1);
      if (u8sMessage != null) u8sMessage.Print(_out, "u8sMessage", _level + 1);
      if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
      if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
      if (u8sConversationName != null) u8sConversationName.Print(_out, "u8sConversationName", _level + 1);
      if (iConversationType != null) iConversationType.Print(_out, "iConversationType", _level + 1);
      if (iReplyToSequenceID != null) iReplyToSequenceID.Print(_out, "iReplyToSequenceID", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } //AsnChatTextMessageArgument

  /// <summary>
  /// Sequence of exactly three mandatory elements, two INTEGERs followed by a UTF8String, plus an
  /// open extension area; it has no optional elements.
  /// </summary>
  public class AsnChatTextMessageResult : Asn1Type
  {

    public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;

    public Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    public AsnChatTextMessageResult()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatTextMessageResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_)
    {
      iResult = iResult_;
      iConvSequenceID = iConvSequenceID_;
      u8sConversationID = u8sConversationID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatTextMessageResult(long iResult_, long iConvSequenceID_, String u8sConversationID_)
    {
      iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
      iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConvSequenceID_);
      u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init()
    {
      iResult = null;
      iConvSequenceID = null;
      u8sConversationID = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int seqBytes = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
					 : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
                                                              seqBytes);
      // A single holder is reused for every element match; each successful match overwrites mValue
      // with that element's length.
      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Decode the mandatory elements .
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.INTEGER, lenHolder, false))
      {
        iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iResult.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      // Shares the INTEGER tag with iResult, so the first integer read is always taken as iResult
      // and the second as iConvSequenceID.
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.INTEGER, lenHolder, false))
      {
        iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iConvSequenceID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING, lenHolder, false))
      {
        u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Decode open extension element.

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // After the three known elements, another INTEGER or UTF8String is a repeated field and
        // throws Asn1SeqOrderException; any other tag begins the extension area.
        if ((nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.INTEGER) || nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING)))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      if (explicitTagging && (seqBytes == -9999))
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }

    }

    /// <summary>
    /// Writes extension, conversation ID, sequence ID and result in that order, the reverse of the
    /// decode order; all three mandatory fields must be non-null.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalBytes = 0;
      int encodedBytes;
      if (extElem1 != null)
      {
        encodedBytes = extElem1.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
      }

      encodedBytes = u8sConversationID.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;
      encodedBytes = iConvSequenceID.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;
      encodedBytes = iResult.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;

      if (explicitTagging)
      {
        totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
      }
      return totalBytes;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
      if (iConvSequenceID != null) iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
      if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } //AsnChatTextMessageResult

  /// <summary>
  /// Enumerated type with two named values, refreshInterval = 20 and timeout = 30; decoding and
  /// encoding are handled by the Asn1Enumerated base, and this class only adds the names.
  /// </summary>
  public class AsnChatTypingTime : Asn1Enumerated
  {
    public const int refreshInterval = 20;
    public const int timeout = 30;

    public AsnChatTypingTime()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    public AsnChatTypingTime(int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Defers entirely to the base enumerated decoder; the value is not checked against the two
      // named constants, so any integer is accepted.
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base writes only the content, and this method adds the inherited _TAG header when
      // explicit tagging is requested, following the same content-first order used elsewhere in
      // the file.
      int totalBytes = base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalBytes += buffer.EncodeTagAndLength(_TAG, totalBytes);
      }
      return totalBytes;
    }

    public override string ToString()
    {
      // mValue 20 gives "refreshInterval" and 30 gives "timeout"; any other decoded value, for
      // example 25, gives "UNDEFINED" and is not rejected.
      switch (mValue)
      {
        case refreshInterval: return "refreshInterval";
        case timeout: return "timeout";
      }
      return "UNDEFINED";
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }

  /// <summary>
  /// Sequence of two mandatory UTF8Strings, conversation ID and then event cross-reference, plus an
  /// open extension area.
  /// </summary>
  public class AsnChatUnmuteConversationArgument : Asn1Type
  {

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

    public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;

    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    public AsnChatUnmuteConversationArgument()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatUnmuteConversationArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
    {
      u8sConversationID = u8sConversationID_;
      u8sEventCrossRefID = u8sEventCrossRefID_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatUnmuteConversationArgument(String u8sConversationID_, String u8sEventCrossRefID_)
    {
      u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
      u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init()
    {
      u8sConversationID = null;
      u8sEventCrossRefID = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int seqBytes = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
					 : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
                                                              seqBytes);
      // Both mandatory elements have the same UTF8String tag, so they are assigned strictly by
      // position: the first becomes u8sConversationID and the second u8sEventCrossRefID.
      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Decode the mandatory elements .
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING, lenHolder, false))
      {
        u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sConversationID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING, lenHolder, false))
      {
        u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
        u8sEventCrossRefID.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Decode open extension element.

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // A third UTF8String after the two mandatory ones is treated as an out-of-order or
        // repeated field and rejected, not taken as an extension.
        if ((nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.UTF8_STRING)))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      if (explicitTagging && (seqBytes == -9999))
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalBytes = 0;
      int encodedBytes;
      if (extElem1 != null)
      {
        encodedBytes = extElem1.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
      }

      // Cross-reference is written before conversation ID so that after the SEQUENCE header is
      // added the conversation ID comes first, matching Decode.
      encodedBytes = u8sEventCrossRefID.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;
      encodedBytes = u8sConversationID.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;

      if (explicitTagging)
      {
        totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
      }
      return totalBytes;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
      if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } //AsnChatUnmuteConversationArgument

  /// <summary>
  /// Sequence holding a single mandatory INTEGER plus an open extension area.
  /// </summary>
  public class AsnChatUnmuteConversationResult : Asn1Type
  {

    public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;

    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1 = null;

    public AsnChatUnmuteConversationResult()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatUnmuteConversationResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_)
    {
      iResult = iResult_;
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatUnmuteConversationResult(long iResult_)
    {
      iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public void Init()
    {
      iResult = null;
      extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      int seqBytes = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
					 : implicitLength;
      Init();
      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
                                                              seqBytes);
      Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

      // Decode the mandatory elements .
      if (context.MatchElemTag(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.INTEGER, lenHolder, false))
      {
        iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
        iResult.Decode(buffer, true, lenHolder.mValue);
      }
      else
        throw new Asn1MissingRequiredException(buffer);


      // Decode open extension element.

      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        // A second INTEGER right after iResult throws Asn1SeqOrderException; any other tag is kept
        // in extElem1.
        if ((nextTag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.INTEGER)))
        {
          throw new Asn1SeqOrderException();
        }
        extElem1 = new Asn1OpenExt();
        while (!context.Expired())
        {
          extElem1.DecodeComponent(buffer);
        }
      }
      else
        extElem1 = null;

      if (explicitTagging && (seqBytes == -9999))
      {
        MatchTag(buffer, Asn1Tag.EOC);
      }

    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalBytes = 0;
      int encodedBytes;
      if (extElem1 != null)
      {
        encodedBytes = extElem1.Encode(buffer, false);
        totalBytes = totalBytes + encodedBytes;
      }

      // iResult must be set before encoding; a null value throws NullReferenceException.
      encodedBytes = iResult.Encode(buffer, true);
      totalBytes = totalBytes + encodedBytes;

      if (explicitTagging)
      {
        totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
      }
      return totalBytes;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " {");
      if (iResult != null) iResult.Print(_out, "iResult", _level + 1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);
      _out.WriteLine("}");
    }
  } //AsnChatUnmuteConversationResult

  /// <summary>
  /// Enumerated type with values added = 1, removed = 2 and update = 3; encoding and decoding are
  /// handled by the Asn1Enumerated base.
  /// </summary>
  public class AsnChatUserlistModify : Asn1Enumerated
  {
    public const int added = 1;
    public const int removed = 2;
    public const int update = 3;

    public AsnChatUserlistModify()
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }
    public AsnChatUserlistModify(int value_) : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // Only the content comes from the base, and the _TAG header is added afterwards when
      // explicit tagging is requested.
      int totalBytes = base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalBytes += buffer.EncodeTagAndLength(_TAG, totalBytes);
      }
      return totalBytes;
    }

    public override string ToString()
    {
      // Example: mValue 2 gives "removed"; 0, or any value outside 1 to 3, gives "UNDEFINED"
      // because decoding does not restrict the value.
      switch (mValue)
      {
        case added: return "added";
        case removed: return "removed";
        case update: return "update";
      }
      return "UNDEFINED";
    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
