/*
 * Models one BER SEQUENCE with two required UTF8String components, an optional BOOLEAN under
 * context tag [0], and any unknown trailing components kept as an open extension. Decode clears
 * the instance with Init, then reads the components in order through one decode context. It throws
 * when a required component is missing, or when a leftover tag repeats a known one. Encode writes
 * the same components last to first and adds up their byte counts, so the enclosing SEQUENCE
 * header can carry the total length. Print writes out whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
//
// Module: _UC_Server_Access_Protocol_ChatV2
//

public class AsnChatUserStatusArgument : Asn1Type {
   public Asn1UTF8String u8sConversationID;
   public Asn1UTF8String u8sSenderURI;
   /// <summary>
   /// Optional: when null, Encode leaves the [0] element out and Print skips it.
   /// </summary>
   public Asn1Boolean bUserTyping;
   /// <summary>
   /// Holds every component found after the known ones during Decode; Encode writes it back ahead
   /// of them, and it stays null when none were present.
   /// </summary>
   public Asn1OpenExt extElem1;

   /// <summary>
   /// Every constructor calls SetKey with the same module key; any field that is not passed in
   /// stays null.
   /// </summary>
   public AsnChatUserStatusArgument ()
   {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   public AsnChatUserStatusArgument (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_, Asn1Boolean bUserTyping_)
   {
      u8sConversationID = u8sConversationID_;
      u8sSenderURI = u8sSenderURI_;
      bUserTyping = bUserTyping_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   /// <summary>
   /// Leaves bUserTyping null, so the encoding carries only the two required strings.
   /// </summary>
   public AsnChatUserStatusArgument (Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sSenderURI_)
   {
      u8sConversationID = u8sConversationID_;
      u8sSenderURI = u8sSenderURI_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   public AsnChatUserStatusArgument (System.String u8sConversationID_, System.String u8sSenderURI_, System.Boolean bUserTyping_)
   {
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      u8sSenderURI = new Asn1UTF8String (u8sSenderURI_);
      bUserTyping = new Asn1Boolean (bUserTyping_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   public AsnChatUserStatusArgument (System.String u8sConversationID_, System.String u8sSenderURI_)
   {
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
      u8sSenderURI = new Asn1UTF8String (u8sSenderURI_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Nulls every field so that a Decode on a reused instance keeps nothing from an earlier
   /// message.
   /// </summary>
   public void Init()
   {
      u8sConversationID = null;
      u8sSenderURI = null;
      bUserTyping = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      // With explicit tagging the SEQUENCE tag is consumed here and its length is returned;
      // otherwise the caller has already read the tag and passes the length in.
      int content_length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, content_length);
      IntHolder lenHolder = new IntHolder();
      // Universal tag 12 is UTF8String; a missing first string aborts the decode because the
      // component is required.
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sConversationID = new Asn1UTF8String ();
         u8sConversationID.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // Both strings carry tag 12, so only their position tells them apart: the first is taken as
      // the conversation ID, the second as the sender URI.
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sSenderURI = new Asn1UTF8String ();
         u8sSenderURI.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // Context tag [0] stands in for the BOOLEAN tag, so the value is decoded with
      // explicitTagging false, using the length just read; absence is allowed.
      if (context.MatchElemTag (0x80, 0, 0x0, lenHolder, true)) {
         bUserTyping = new Asn1Boolean ();
         bUserTyping.Decode (buffer, false, lenHolder.mValue);
      }

      if (context.Expired() == false) {
      
         Asn1Tag peekedTag = buffer.PeekTag ();
      
         // A leftover UTF8String or [0] tag means a known component arrived out of place, and it
         // is rejected rather than kept as an extension.
         if ((peekedTag.Equals (0x0, 0, 0xc)) || (peekedTag.Equals (0x80, 0, 0x0))) {
            throw new Asn1SeqOrderException ();
         }
      
         extElem1 = new Asn1OpenExt ();
         while (context.Expired () == false) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // The closing EOC tag is matched only when MatchTag returned the -9999 length, which leaves
      // the buffer positioned after the whole sequence.
      if ((explicitTagging) && (content_length == -9999)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// Writes last to first, the reverse of Decode's order, while reverseOffset sums the bytes
   /// written; for example, 7 bytes of sender plus 9 of conversation gives a SEQUENCE header with
   /// length 16. Both string fields must be non-null.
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
      if (bUserTyping != null)
      {
         sizeHolder = (bUserTyping.Encode (buffer, false));
         reverseOffset += sizeHolder;
         // The BOOLEAN content is written without its own tag, then wrapped in context tag [0]
         // carrying that content length.
         reverseOffset += buffer.EncodeTagAndLength (0x80, 0x0, 0, sizeHolder);
      }
      sizeHolder = (u8sSenderURI.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (u8sConversationID.Encode (buffer, true));
      reverseOffset += sizeHolder;


      if (explicitTagging) {
         reverseOffset += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOffset);
      }
      return reverseOffset;
   }

   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");
      if (u8sConversationID != null) u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
      if (u8sSenderURI != null) u8sSenderURI.Print (_out, "u8sSenderURI", _level + 1);
      if (bUserTyping != null) bUserTyping.Print (_out, "bUserTyping", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}


} // end of namespace BradaZa
