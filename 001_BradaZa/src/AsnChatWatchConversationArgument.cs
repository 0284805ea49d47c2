/*
 * Models a BER SEQUENCE with two required universal components, an INTEGER and a UTF8String. These
 * are followed by three optional components under context tags [0] INTEGER, [1] INTEGER and [2]
 * UTF8String, and then any unknown extensions. Decode clears the instance with Init, then reads
 * the required pair by position and each optional element by its own tag, so any subset of the
 * optional elements may be absent. Leftover tags that repeat a known component raise an order
 * error; all other leftovers fill extElem1. Encode writes everything in reverse, wrapping each
 * optional value in its context tag, and finishes with the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
//
// Module: _UC_Server_Access_Protocol_ChatV2
//

public class AsnChatWatchConversationArgument : Asn1Type {
   public Asn1Integer iWatchMode;
   public Asn1UTF8String u8sConversationID;
   /// <summary>
   /// Optional, under context tag [0]; when null it is neither encoded nor printed.
   /// </summary>
   public Asn1Integer iConvSequenceID;
   /// <summary>
   /// Optional, under context tag [1]; because of that tag it cannot be confused with
   /// iConvSequenceID, even when that field is absent.
   /// </summary>
   public Asn1Integer iMaxEvents;
   /// <summary>
   /// Optional, under context tag [2].
   /// </summary>
   public Asn1UTF8String u8sEventListCrossRefID;
   /// <summary>
   /// Holds the components found after the five known ones during Decode; it stays null when there
   /// were none.
   /// </summary>
   public Asn1OpenExt extElem1;

   /// <summary>
   /// Every constructor calls SetKey with the same module key; any field that is not passed in
   /// stays null.
   /// </summary>
   public AsnChatWatchConversationArgument ()
   {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   public AsnChatWatchConversationArgument (Asn1Integer iWatchMode_, Asn1UTF8String u8sConversationID_, Asn1Integer iConvSequenceID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_)
   {
      iWatchMode = iWatchMode_;
      u8sConversationID = u8sConversationID_;
      iConvSequenceID = iConvSequenceID_;
      iMaxEvents = iMaxEvents_;
      u8sEventListCrossRefID = u8sEventListCrossRefID_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   /// <summary>
   /// Leaves all three context-tagged components null, so only the two required components are
   /// encoded.
   /// </summary>
   public AsnChatWatchConversationArgument (Asn1Integer iWatchMode_, Asn1UTF8String u8sConversationID_)
   {
      iWatchMode = iWatchMode_;
      u8sConversationID = u8sConversationID_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Wraps every argument, so an instance built this way always encodes all three optional
   /// elements.
   /// </summary>
   public AsnChatWatchConversationArgument (long iWatchMode_, System.String u8sConversationID_, long iConvSequenceID_, long iMaxEvents_, System.String u8sEventListCrossRefID_)
   {
      iWatchMode = new Asn1Integer (iWatchMode_);
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      iConvSequenceID = new Asn1Integer (iConvSequenceID_);
      iMaxEvents = new Asn1Integer (iMaxEvents_);
      u8sEventListCrossRefID = new Asn1UTF8String (u8sEventListCrossRefID_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   public AsnChatWatchConversationArgument (long iWatchMode_, System.String u8sConversationID_)
   {
      iWatchMode = new Asn1Integer (iWatchMode_);
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Nulls every field so that a Decode on a reused instance keeps no optional value from an
   /// earlier message.
   /// </summary>
   public void Init()
   {
      iWatchMode = null;
      u8sConversationID = null;
      iConvSequenceID = null;
      iMaxEvents = null;
      u8sEventListCrossRefID = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      // With explicit tagging the SEQUENCE tag is consumed here and its length is returned;
      // otherwise the caller supplies the length.
      int content_length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, content_length);
      IntHolder lenHolder = new IntHolder();
      // The two required components are matched by universal tags 2 (INTEGER) and 12 (UTF8String),
      // in that order, and a missing one aborts the decode.
      if (context.MatchElemTag (0x0, 0, 0x2, lenHolder, false)) {
         iWatchMode = new Asn1Integer ();
         iWatchMode.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sConversationID = new Asn1UTF8String ();
         u8sConversationID.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // The context tag replaces the INTEGER tag, so the value is decoded with explicitTagging
      // false, using the length already read.
      if (context.MatchElemTag (0x80, 0, 0x0, lenHolder, true)) {
         iConvSequenceID = new Asn1Integer ();
         iConvSequenceID.Decode (buffer, false, lenHolder.mValue);
      }
      // Each optional tag is tried in turn; if [0] is absent, its test fails without consuming
      // anything, and [1] is still found.
      if (context.MatchElemTag (0x80, 0, 0x1, lenHolder, true)) {
         iMaxEvents = new Asn1Integer ();
         iMaxEvents.Decode (buffer, false, lenHolder.mValue);
      }
      // Same pattern for the [2] string: its UTF8String content is read without its own tag.
      if (context.MatchElemTag (0x80, 0, 0x2, lenHolder, true)) {
         u8sEventListCrossRefID = new Asn1UTF8String ();
         u8sEventListCrossRefID.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.Expired() == false) {
      
         Asn1Tag peekedTag = buffer.PeekTag ();
      
         // Out-of-order input ends here. For example, with [1] followed by [0], the test for [0]
         // misses, [1] matches, [2] misses, and the leftover [0] then raises the order exception.
         if ((peekedTag.Equals (0x0, 0, 0x2)) || (peekedTag.Equals (0x0, 0, 0xc)) || (peekedTag.Equals (0x80, 0, 0x0)) || (peekedTag.Equals (0x80, 0, 0x1)) || (peekedTag.Equals (0x80, 0, 0x2))) {
            throw new Asn1SeqOrderException ();
         }
      
         extElem1 = new Asn1OpenExt ();
         // Every remaining element is gathered until the context's content length is used up.
         while (context.Expired () == false) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // The closing EOC tag is matched only when MatchTag returned the -9999 length, which leaves
      // the buffer after the sequence.
      if ((explicitTagging) && (content_length == -9999)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// Writes in reverse: extension, then [2], [1], [0], the conversation string and the mode. For
   /// example, a 3-byte mode, a 9-byte string, and iMaxEvents with 1 content byte plus a 2-byte [1]
   /// header give a SEQUENCE length of 15.
   /// </summary>
   public override Int32 Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      Int32 reverseOffset = 0;
      Int32 sizeHolder;

      if (extElem1 != null)
      {
         sizeHolder = (extElem1.Encode (buffer, false));
         reverseOffset += sizeHolder;
      }
      if (u8sEventListCrossRefID != null)
      {
         // The content is written bare and then wrapped in context tag [2] with its length; [1]
         // and [0] below follow the same pattern.
         sizeHolder = (u8sEventListCrossRefID.Encode (buffer, false));
         reverseOffset += sizeHolder;
         reverseOffset += buffer.EncodeTagAndLength (0x80, 0x0, 0x2, sizeHolder);
      }
      if (iMaxEvents != null)
      {
         sizeHolder = (iMaxEvents.Encode (buffer, false));
         reverseOffset += sizeHolder;
         reverseOffset += buffer.EncodeTagAndLength (0x80, 0x0, 0x1, sizeHolder);
      }
      if (iConvSequenceID != null)
      {
         sizeHolder = (iConvSequenceID.Encode (buffer, false));
         reverseOffset += sizeHolder;
         reverseOffset += buffer.EncodeTagAndLength (0x80, 0x0, 0x0, sizeHolder);
      }
      // The two required components are written with their own universal tags and must be non-null
      // at this point.
      sizeHolder = (u8sConversationID.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (iWatchMode.Encode (buffer, true));
      reverseOffset += sizeHolder;


      if (explicitTagging) {
         reverseOffset += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOffset);
      }
      return reverseOffset;
   }

   /// <summary>
   /// Each set field is printed one indent level deeper, between the name line with its opening
   /// brace and a closing brace.
   /// </summary>
   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (iWatchMode != null) iWatchMode.Print (_out, "iWatchMode", _level + 1);
      if (u8sConversationID != null) u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
      if (iConvSequenceID != null) iConvSequenceID.Print (_out, "iConvSequenceID", _level + 1);
      if (iMaxEvents != null) iMaxEvents.Print (_out, "iMaxEvents", _level + 1);
      if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print (_out, "u8sEventListCrossRefID", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}


} // end of namespace BradaZa
