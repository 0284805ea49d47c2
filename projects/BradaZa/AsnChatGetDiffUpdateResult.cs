/*
 * Holds a single required result code, an INTEGER under its universal tag, plus any extension
 * components, and converts them to and from BER. Decode throws when the INTEGER is missing and
 * collects anything after it into extElem1. Encode writes the extension, then the code, then the
 * SEQUENCE header, and Print dumps the non-null fields indented.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetDiffUpdateResult
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetDiffUpdateResult : Asn1Type
    {
	  public Asn1Integer iResult;
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetDiffUpdateResult()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  public AsnChatGetDiffUpdateResult(Asn1Integer iResult_)
	  {
	    iResult = iResult_;
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
	  /// <summary>
	  /// Wraps a plain number; extElem1 stays null, so the encoding holds only the result code.
	  /// </summary>
	  public AsnChatGetDiffUpdateResult(long iResult_)
	  {
	    iResult = new Asn1Integer(iResult_);
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      /// <summary>
      /// Clears both fields so a reused object keeps nothing from an earlier decode.
      /// </summary>
      public void Init()
      {
	    iResult = null;
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

              // A missing INTEGER stops decoding with Asn1MissingRequiredException, so any object
              // this method returns from has iResult set.
              if (context.MatchElemTag(Asn1Tag.UNIV, 0, 2, len, false)) // required element
              {
                  iResult = new Asn1Integer();
                  iResult.Decode(buffer, true, len.mValue);
              }
              else
              {
                  throw new Asn1MissingRequiredException(buffer);
              }
          // A second INTEGER after the first is treated as an order error, not as an extension.
          if (!context.Expired())
          {
              Asn1Tag tag = buffer.PeekTag();
              if (tag.Equals(Asn1Tag.UNIV, 0, 2))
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

          // Consumes the end-of-contents marker of an indefinite-length SEQUENCE opened at the top
          // of Decode.
          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// iResult must be set before this call, because it is encoded without a null check. Example:
      /// iResult 0 takes 3 bytes, so with no extension and explicit tagging the result is 5.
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
          explicitLength = iResult.Encode(buffer, true);
          encodedLength += explicitLength;
          if (explicitTagging)
          {
              encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
          }

          return encodedLength;
      }

      /// <summary>
      /// Prints iResult and then any extension, one level deeper than the braces.
      /// </summary>
      public override void Print(TextWriter _out, String _varName, int _level)
      {
          Indent(_out, _level);
          _out.WriteLine(_varName + " {");
          if (iResult != null)
          {
                  iResult.Print(_out, "iResult", _level + 1);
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
