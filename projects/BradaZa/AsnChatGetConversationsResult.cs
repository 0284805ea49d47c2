/*
 * Holds a required result code and a required conversation list, and converts them to and from
 * BER. Both fields keep their universal tags: INTEGER (2) and constructed SEQUENCE (16). Decode
 * throws when either field is absent and collects any trailing components into extElem1. Encode
 * writes the extension, then the list, then the code, back to front, and Print writes an indented
 * dump of the non-null fields.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetConversationsResult
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetConversationsResult : Asn1Type
    {
	  public Asn1Integer iResult;
	  public AsnChatConversationList asnConversationList;
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetConversationsResult()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  public AsnChatGetConversationsResult(Asn1Integer iResult_, AsnChatConversationList asnConversationList_)
	  {
	    iResult = iResult_;
	    asnConversationList = asnConversationList_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  /// <summary>
	  /// Wraps the result code; the list is stored as given, and extElem1 stays null.
	  /// </summary>
	  public AsnChatGetConversationsResult(long iResult_, AsnChatConversationList asnConversationList_)
	  {
	    iResult = new Asn1Integer(iResult_);
	    asnConversationList = asnConversationList_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      public void Init()
      {
	    iResult = null;
	    asnConversationList = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

              // Required: if the next tag is not INTEGER, decoding stops with
              // Asn1MissingRequiredException and iResult is not left null.
              if (context.MatchElemTag(Asn1Tag.UNIV, 0, 2, len, false)) // required element
              {
                  iResult = new Asn1Integer();
                  iResult.Decode(buffer, true, len.mValue);
              }
              else
              {
                  throw new Asn1MissingRequiredException(buffer);
              }
              // Tag 16 with the constructed flag is the universal SEQUENCE tag, under which the
              // whole list is decoded by AsnChatConversationList.
              if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, len, false)) // required element
              {
                  asnConversationList = new AsnChatConversationList();
                  asnConversationList.Decode(buffer, true, len.mValue);
              }
              else
              {
                  throw new Asn1MissingRequiredException(buffer);
              }
          // An INTEGER or SEQUENCE tag after both fields counts as an order error, not as an
          // extension.
          if (!context.Expired())
          {
              Asn1Tag tag = buffer.PeekTag();
              if (tag.Equals(Asn1Tag.UNIV, 0, 2) || 
                           tag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16))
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

          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// iResult and asnConversationList must be set before this call, because they are encoded
      /// without a null check. Example: iResult 0 is 3 bytes (tag, length 1, one content byte).
      /// With a list whose encoding takes 2 bytes, the content is 5 bytes and explicitTagging
      /// returns 7.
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
          explicitLength = asnConversationList.Encode(buffer, true);
          encodedLength += explicitLength;
          explicitLength = iResult.Encode(buffer, true);
          encodedLength += explicitLength;
          if (explicitTagging)
          {
              encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
          }

          return encodedLength;
      }

      /// <summary>
      /// Fields print one level deeper than the braces, and absent fields print nothing, so a
      /// half-built object shows only what is set.
      /// </summary>
      public override void Print(TextWriter _out, String _varName, int _level)
      {
          Indent(_out, _level);
          _out.WriteLine(_varName + " {");
          if (iResult != null)
          {
                  iResult.Print(_out, "iResult", _level + 1);
          }
          if (asnConversationList != null)
          {
                  asnConversationList.Print(_out, "asnConversationList", _level + 1);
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
