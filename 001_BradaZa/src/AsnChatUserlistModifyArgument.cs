/*
 * Models a BER SEQUENCE of four required components, followed by any unknown extension components.
 * The four are a UTF8String, an INTEGER, a UTF8StringList carried under a constructed SEQUENCE
 * tag, and a second UTF8String. Decode clears the instance with Init, reads the components
 * strictly in that order, and throws as soon as one is missing. It gathers anything left over into
 * extElem1. Encode emits the components in reverse and prefixes the SEQUENCE header from their
 * summed byte count, so all four must be set first. Print lists the fields that are not null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
//
// Module: _UC_Server_Access_Protocol_ChatV2
//

public class AsnChatUserlistModifyArgument : Asn1Type {
   public Asn1UTF8String u8sConversationID;
   public Asn1Integer iChatUserlistModify;
   /// <summary>
   /// Recognised by a constructed SEQUENCE tag; its inner elements are parsed by UTF8StringList's
   /// own Decode.
   /// </summary>
   public UTF8StringList u8sUserURIs;
   public Asn1UTF8String u8sEventCrossRefID;
   /// <summary>
   /// Holds the components found after the four known ones during Decode; it is null when there
   /// were none, and Encode writes it back first.
   /// </summary>
   public Asn1OpenExt extElem1;

   public AsnChatUserlistModifyArgument ()
   {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Both constructors take all four root components, and extElem1 stays null.
   /// </summary>
   public AsnChatUserlistModifyArgument (Asn1UTF8String u8sConversationID_, Asn1Integer iChatUserlistModify_, UTF8StringList u8sUserURIs_, Asn1UTF8String u8sEventCrossRefID_)
   {
      u8sConversationID = u8sConversationID_;
      iChatUserlistModify = iChatUserlistModify_;
      u8sUserURIs = u8sUserURIs_;
      u8sEventCrossRefID = u8sEventCrossRefID_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// The list argument is stored as the same reference, while the string and long arguments are
   /// each wrapped in a new runtime object.
   /// </summary>
   public AsnChatUserlistModifyArgument (System.String u8sConversationID_, long iChatUserlistModify_, UTF8StringList u8sUserURIs_, System.String u8sEventCrossRefID_)
   {
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      iChatUserlistModify = new Asn1Integer (iChatUserlistModify_);
      u8sUserURIs = u8sUserURIs_;
      u8sEventCrossRefID = new Asn1UTF8String (u8sEventCrossRefID_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Nulls every field so that a Decode on a reused instance keeps nothing from an earlier
   /// message.
   /// </summary>
   public void Init()
   {
      u8sConversationID = null;
      iChatUserlistModify = null;
      u8sUserURIs = null;
      u8sEventCrossRefID = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      // With explicit tagging the SEQUENCE tag is consumed here and its length is returned;
      // otherwise the caller supplies the length of content whose tag is already read.
      int content_length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, content_length);
      IntHolder lenHolder = new IntHolder();
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sConversationID = new Asn1UTF8String ();
         u8sConversationID.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // Universal tag 2 is INTEGER.
      if (context.MatchElemTag (0x0, 0, 0x2, lenHolder, false)) {
         iChatUserlistModify = new Asn1Integer ();
         iChatUserlistModify.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // Flag 32 marks the constructed form and 0x10 is the SEQUENCE tag, which a list of elements
      // requires.
      if (context.MatchElemTag (0x0, 32, 0x10, lenHolder, false)) {
         u8sUserURIs = new UTF8StringList();
         u8sUserURIs.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // Both UTF8String components share tag 12, so they are told apart only by position; if a
      // sender swapped them, the message would still decode without error.
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sEventCrossRefID = new Asn1UTF8String ();
         u8sEventCrossRefID.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);

      if (context.Expired() == false) {
      
         Asn1Tag peekedTag = buffer.PeekTag ();
      
         // Only three tags are tested because the two strings share one; any of them after the
         // four known components is treated as out of order.
         if ((peekedTag.Equals (0x0, 0, 0xc)) || (peekedTag.Equals (0x0, 0, 0x2)) || (peekedTag.Equals (0x0, 32, 0x10))) {
            throw new Asn1SeqOrderException ();
         }
      
         extElem1 = new Asn1OpenExt ();
         while (context.Expired () == false) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // The closing EOC tag is matched only when MatchTag returned the -9999 length, so the buffer
      // ends past the whole sequence.
      if ((explicitTagging) && (content_length == -9999)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// Components go out last to first: extension, cross-reference string, list, integer, then
   /// conversation string. With 12, 20, 3 and 10 bytes, the SEQUENCE header carries length 45. A
   /// null required field fails here.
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
      sizeHolder = (u8sEventCrossRefID.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (u8sUserURIs.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (iChatUserlistModify.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (u8sConversationID.Encode (buffer, true));
      reverseOffset += sizeHolder;


      if (explicitTagging) {
         reverseOffset += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOffset);
      }
      return reverseOffset;
   }

   /// <summary>
   /// Each set field is printed one indent level deeper, between lines holding the variable name
   /// with an opening brace and a closing brace.
   /// </summary>
   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sConversationID != null) u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
      if (iChatUserlistModify != null) iChatUserlistModify.Print (_out, "iChatUserlistModify", _level + 1);
      if (u8sUserURIs != null) u8sUserURIs.Print (_out, "u8sUserURIs", _level + 1);
      if (u8sEventCrossRefID != null) u8sEventCrossRefID.Print (_out, "u8sEventCrossRefID", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}


} // end of namespace BradaZa
