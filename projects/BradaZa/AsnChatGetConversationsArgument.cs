/*
 * Holds the three optional fields of AsnChatGetConversationsArgument and converts them to and from
 * BER. Each field travels under its own implicit context tag, [0], [1] or [2]. Decode reads the
 * fields in tag order and gathers any later unknown components into extElem1. Encode writes the
 * same parts back to front and adds the SEQUENCE header last. Print dumps the non-null fields as
 * an indented block, and every constructor calls SetKey before the object is used.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetConversationsArgument
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetConversationsArgument : Asn1Type
    {
	  /// <summary>
	  /// Each field may be null; a null field is left out of the encoding and skipped by Print.
	  /// </summary>
	  public Asn1UTF8String u8sConversationID;
	  public Asn1UTF8String u8sContactURI;
	  public Asn1Boolean bStaticConversations;
	  /// <summary>
	  /// Holds components found after the known fields on decode, and Encode writes them back out;
	  /// it is null when there were none.
	  /// </summary>
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetConversationsArgument()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  public AsnChatGetConversationsArgument(Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sContactURI_, Asn1Boolean bStaticConversations_)
	  {
	    u8sConversationID = u8sConversationID_;
	    u8sContactURI = u8sContactURI_;
        bStaticConversations = bStaticConversations_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  /// <summary>
	  /// Wraps plain values in runtime types; extElem1 stays null, so no extension is encoded.
	  /// </summary>
	  public AsnChatGetConversationsArgument(String u8sConversationID_, String u8sContactURI_, bool bStaticConversations_)
	  {
	    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
	    u8sContactURI = new Asn1UTF8String(u8sContactURI_);
        bStaticConversations = new Asn1Boolean(bStaticConversations_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      /// <summary>
      /// Clears every field, so decoding into a reused object keeps no value from an earlier
      /// message.
      /// </summary>
      public void Init()
      {
	    u8sConversationID = null;
	    u8sContactURI = null;
	    bStaticConversations = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          // With explicit tagging the SEQUENCE tag is read here and its length returned, which may
          // be Asn1Status.INDEFLEN; otherwise the caller has already read the outer tag and passes
          // the content length.
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

              // Fields must appear in tag order: each check looks only at the next tag, so an
              // absent field is skipped and the next check tries the same position. The decode
              // uses explicit false because the context tag stands in for the universal tag.
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 0, len, true)) // optional element
              {
                  u8sConversationID = new Asn1UTF8String();
                  u8sConversationID.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 1, len, true)) // optional element
              {
                  u8sContactURI = new Asn1UTF8String();
                  u8sContactURI.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 2, len, true)) // optional element
              {
                  bStaticConversations = new Asn1Boolean();
                  bStaticConversations.Decode(buffer, false, len.mValue);
              }
          // Anything left in the SEQUENCE is an extension. A known tag here, such as [0] arriving
          // after [2], means a field is out of order and is rejected.
          if (!context.Expired())
          {
              Asn1Tag tag = buffer.PeekTag();
              if (tag.Equals(Asn1Tag.CTXT, 0, 0) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 1) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 2))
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
          {
              extElem1 = null;
          }

          // An indefinite-length SEQUENCE opened above ends with an end-of-contents marker, which
          // must be consumed so the buffer sits after this value.
          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// Builds the encoding back to front, and the SEQUENCE header goes last because its length is
      /// known only after the content is written. Example: ConversationID "ab" is 2 content bytes
      /// plus a 2-byte [0] header, and bStaticConversations true is 1 plus 2. That makes 7 bytes of
      /// content, and 9 with explicitTagging.
      /// </summary>
      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
          int encodedLength = 0;
          int explicitLength;

          if (extElem1 != null)
          {
              explicitLength = extElem1.Encode(buffer, false);
              encodedLength += explicitLength;
          }
              if (bStaticConversations != null)
              {
                  explicitLength = bStaticConversations.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 2, explicitLength);
              }
              if (u8sContactURI != null)
              {
                  explicitLength = u8sContactURI.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 1, explicitLength);
              }
              if (u8sConversationID != null)
              {
                  explicitLength = u8sConversationID.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 0, explicitLength);
              }
          if (explicitTagging)
          {
              encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
          }

          return encodedLength;
      }

      public override void Print(TextWriter _out, String _varName, int _level)
      {
          Indent(_out, _level);
          _out.WriteLine(_varName + " {");
          if (u8sConversationID != null)
          {
                  u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
          }
          if (u8sContactURI != null)
          {
                  u8sContactURI.Print(_out, "u8sContactURI", _level + 1);
          }
          if (bStaticConversations != null)
          {
                  bStaticConversations.Print(_out, "bStaticConversations", _level + 1);
          }
          if (extElem1 != null)
          {
              extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
          _out.WriteLine("}");
      }
    }
}
