/*
 * Holds five optional request fields, three integers and two strings, each under its own implicit
 * context tag from [0] to [4], and converts them to and from BER. Decode tests the tags in
 * ascending order, fills only the fields present, and then gathers any trailing unknown components
 * into extElem1. Encode writes the extension and then the fields in descending tag order, with the
 * SEQUENCE header last, so the output reads in ascending order. Print lists the non-null fields as
 * an indented block.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetDiffUpdateArgument
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetDiffUpdateArgument : Asn1Type
    {
	  /// <summary>
	  /// All five fields are optional. Decode leaves a field null when its tag is absent, and a
	  /// null field is neither encoded nor printed.
	  /// </summary>
	  public Asn1Integer iLastKnownGlobTransactionID;
	  public Asn1Integer iMaxEvents;
	  public Asn1UTF8String u8sEventListCrossRefID;
	  public Asn1UTF8String u8sConversationID;
	  public Asn1Integer iMaxSequenceID;
	  /// <summary>
	  /// Holds trailing components with unknown tags; it is null when the SEQUENCE ended after the
	  /// known fields.
	  /// </summary>
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetDiffUpdateArgument()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  public AsnChatGetDiffUpdateArgument(Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_, Asn1UTF8String u8sConversationID_, Asn1Integer iMaxSequenceID_)
	  {
	    iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
	    iMaxEvents = iMaxEvents_;
	    u8sEventListCrossRefID = u8sEventListCrossRefID_;
	    u8sConversationID = u8sConversationID_;
	    iMaxSequenceID = iMaxSequenceID_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  /// <summary>
	  /// Wraps plain values, so every one of the five fields is present in the encoding. To leave
	  /// some out, use the default constructor and assign fields one by one.
	  /// </summary>
	  public AsnChatGetDiffUpdateArgument(long iLastKnownGlobTransactionID_, long iMaxEvents_, String u8sEventListCrossRefID_, String u8sConversationID_, long iMaxSequenceID_)
	  {
	    iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
	    iMaxEvents = new Asn1Integer(iMaxEvents_);
	    u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
	    u8sConversationID = new Asn1UTF8String(u8sConversationID_);
	    iMaxSequenceID = new Asn1Integer(iMaxSequenceID_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      /// <summary>
      /// Clears every field, so a decode into a reused object keeps no value from an earlier
      /// message.
      /// </summary>
      public void Init()
      {
	    iLastKnownGlobTransactionID = null;
	    iMaxEvents = null;
	    u8sEventListCrossRefID = null;
	    u8sConversationID = null;
	    iMaxSequenceID = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          // With explicit tagging the SEQUENCE header is read here and its content length
          // returned, which may be indefinite; otherwise the caller supplies the length.
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

              // Any subset of fields may appear, but only in ascending tag order. Example: a
              // stream holding [1] then [0] matches [1] on the second check and skips [2] to [4].
              // The leftover [0] then raises Asn1SeqOrderException below.
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 0, len, true)) // optional element
              {
                  iLastKnownGlobTransactionID = new Asn1Integer();
                  // Decoded with explicit false because the context tag [0] stands in for the
                  // INTEGER tag on the wire.
                  iLastKnownGlobTransactionID.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 1, len, true)) // optional element
              {
                  iMaxEvents = new Asn1Integer();
                  iMaxEvents.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 2, len, true)) // optional element
              {
                  u8sEventListCrossRefID = new Asn1UTF8String();
                  u8sEventListCrossRefID.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 3, len, true)) // optional element
              {
                  u8sConversationID = new Asn1UTF8String();
                  u8sConversationID.Decode(buffer, false, len.mValue);
              }
              if (context.MatchElemTag(Asn1Tag.CTXT, 0, 4, len, true)) // optional element
              {
                  iMaxSequenceID = new Asn1Integer();
                  iMaxSequenceID.Decode(buffer, false, len.mValue);
              }
          // Leftover components with unknown tags become the extension; one of the five known tags
          // here can only be a field out of order.
          if (!context.Expired())
          {
              Asn1Tag tag = buffer.PeekTag();
              if (tag.Equals(Asn1Tag.CTXT, 0, 0) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 1) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 2) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 3) || 
                           tag.Equals(Asn1Tag.CTXT, 0, 4))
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

          // Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE read at
          // the top of Decode.
          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// Writes back to front: each present field puts its content first and then its context tag
      /// and length, so field [4] is written first and ends up last. Example: iMaxEvents 10 is 1
      /// content byte plus a 2-byte [1] header, 3 bytes in all. If it is the only field, the
      /// content is 3 bytes and explicit tagging returns 5.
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
              // explicitLength keeps the content length just written, because the context header
              // needs it before it can be placed in front.
              if (iMaxSequenceID != null)
              {
                  explicitLength = iMaxSequenceID.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 4, explicitLength);
              }
              if (u8sConversationID != null)
              {
                  explicitLength = u8sConversationID.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 3, explicitLength);
              }
              if (u8sEventListCrossRefID != null)
              {
                  explicitLength = u8sEventListCrossRefID.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 2, explicitLength);
              }
              if (iMaxEvents != null)
              {
                  explicitLength = iMaxEvents.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 1, explicitLength);
              }
              if (iLastKnownGlobTransactionID != null)
              {
                  explicitLength = iLastKnownGlobTransactionID.Encode(buffer, false);
                  encodedLength += explicitLength;
                  encodedLength += buffer.EncodeTagAndLength(Asn1Tag.CTXT, 0, 0, explicitLength);
              }
          // The SEQUENCE header comes last because its length is the sum of everything written
          // above.
          if (explicitTagging)
          {
              encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
          }

          return encodedLength;
      }

      /// <summary>
      /// Prints fields in tag order, one level deeper than the braces, and skips any that are null.
      /// </summary>
      public override void Print(TextWriter _out, String _varName, int _level)
      {
          Indent(_out, _level);
          _out.WriteLine(_varName + " {");
          if (iLastKnownGlobTransactionID != null)
          {
                  iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);
          }
          if (iMaxEvents != null)
          {
                  iMaxEvents.Print(_out, "iMaxEvents", _level + 1);
          }
          if (u8sEventListCrossRefID != null)
          {
                  u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);
          }
          if (u8sConversationID != null)
          {
                  u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
          }
          if (iMaxSequenceID != null)
          {
                  iMaxSequenceID.Print(_out, "iMaxSequenceID", _level + 1);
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
