/*
 * Models a BER SEQUENCE of two required INTEGERs, an optional UTF8String, and any unknown trailing
 * components. Decode clears the instance with Init, then reads the integers by position and the
 * string by its universal tag. It moves any remaining elements into extElem1 unless their tags
 * repeat a known component. Encode writes the components in reverse order, skips the string when
 * it is null, and prefixes a SEQUENCE header built from the summed byte count. Print writes out
 * the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
//
// Module: _UC_Server_Access_Protocol_ChatV2
//

public class AsnChatUserlistModifyResult : Asn1Type {
   public Asn1Integer iResult;
   public Asn1Integer iConvSequenceID;
   public Asn1UTF8String u8sConversationID;
   /// <summary>
   /// Holds the components found after the known ones during Decode; it stays null when none were
   /// present.
   /// </summary>
   public Asn1OpenExt extElem1;

   /// <summary>
   /// Every constructor calls SetKey with the same module key; any field that is not passed in
   /// stays null.
   /// </summary>
   public AsnChatUserlistModifyResult ()
   {
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   public AsnChatUserlistModifyResult (Asn1Integer iResult_, Asn1Integer iConvSequenceID_, Asn1UTF8String u8sConversationID_)
   {
      iResult = iResult_;
      iConvSequenceID = iConvSequenceID_;
      u8sConversationID = u8sConversationID_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   /// <summary>
   /// Omits the optional string, so Encode writes only the two integers and Print skips
   /// u8sConversationID.
   /// </summary>
   public AsnChatUserlistModifyResult (Asn1Integer iResult_, Asn1Integer iConvSequenceID_)
   {
      iResult = iResult_;
      iConvSequenceID = iConvSequenceID_;
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   public AsnChatUserlistModifyResult (long iResult_, long iConvSequenceID_, System.String u8sConversationID_)
   {
      iResult = new Asn1Integer (iResult_);
      iConvSequenceID = new Asn1Integer (iConvSequenceID_);
      u8sConversationID = new Asn1UTF8String (u8sConversationID_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   public AsnChatUserlistModifyResult (long iResult_, long iConvSequenceID_)
   {
      iResult = new Asn1Integer (iResult_);
      iConvSequenceID = new Asn1Integer (iConvSequenceID_);
   
      SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
   }
   
   /// <summary>
   /// Nulls every field so that a Decode on a reused instance keeps no earlier value, in particular
   /// an optional string that the new message lacks.
   /// </summary>
   public void Init()
   {
      iResult = null;
      iConvSequenceID = null;
      u8sConversationID = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      // With explicit tagging the SEQUENCE tag is consumed here and its length is returned;
      // otherwise the caller passes the length in.
      int content_length = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, content_length);
      IntHolder lenHolder = new IntHolder();
      // Both INTEGERs use universal tag 2 and are assigned by position: the first becomes iResult
      // and the second iConvSequenceID.
      if (context.MatchElemTag (0x0, 0, 0x2, lenHolder, false)) {
         iResult = new Asn1Integer ();
         iResult.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      if (context.MatchElemTag (0x0, 0, 0x2, lenHolder, false)) {
         iConvSequenceID = new Asn1Integer ();
         iConvSequenceID.Decode (buffer, true, lenHolder.mValue);

      } else throw new Asn1MissingRequiredException (buffer);
      // The optional string keeps its universal tag 12 rather than a context tag, so it is found
      // by that tag, and its absence raises no exception.
      if (context.MatchElemTag (0x0, 0, 0xc, lenHolder, false)) {
         u8sConversationID = new Asn1UTF8String ();
         u8sConversationID.Decode (buffer, true, lenHolder.mValue);

      }

      if (context.Expired() == false) {
      
         Asn1Tag peekedTag = buffer.PeekTag ();
      
         // A third INTEGER or a second string after the known components counts as out of order
         // rather than as an extension.
         if ((peekedTag.Equals (0x0, 0, 0x2)) || (peekedTag.Equals (0x0, 0, 0xc))) {
            throw new Asn1SeqOrderException ();
         }
      
         extElem1 = new Asn1OpenExt ();
         while (context.Expired () == false) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // The closing EOC tag is matched only when MatchTag returned the -9999 length.
      if ((explicitTagging) && (content_length == -9999)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// Writes last to first and totals the bytes; for example, an iResult of 3 bytes and an
   /// iConvSequenceID of 4 bytes, with no string, give a SEQUENCE length of 7. Both integers must
   /// be non-null.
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
      // A null conversation ID is simply left out, which matches the decoder's acceptance of a
      // missing string.
      if (u8sConversationID != null)
      {
         sizeHolder = (u8sConversationID.Encode (buffer, true));
         reverseOffset += sizeHolder;
      }
      sizeHolder = (iConvSequenceID.Encode (buffer, true));
      reverseOffset += sizeHolder;

      sizeHolder = (iResult.Encode (buffer, true));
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
      if (iResult != null) iResult.Print (_out, "iResult", _level + 1);
      if (iConvSequenceID != null) iConvSequenceID.Print (_out, "iConvSequenceID", _level + 1);
      if (u8sConversationID != null) u8sConversationID.Print (_out, "u8sConversationID", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}


} // end of namespace BradaZa
