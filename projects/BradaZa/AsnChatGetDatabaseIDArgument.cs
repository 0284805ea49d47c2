/*
 * Represents a SEQUENCE with no fields of its own, used only as a container for extension
 * components. Decode stores whatever the SEQUENCE holds in extElem1, Encode writes it back inside
 * a SEQUENCE header, and Print shows it as an indented block.
 */
using System;
using System.IO;
using System.Numerics;
using Com.Garlabex.Asn1.Runtime;

// --------------------------------------------------------------
// 
//   PDU AsnChatGetDatabaseIDArgument
// 
// --------------------------------------------------------------

namespace BradaZa    
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnChatGetDatabaseIDArgument : Asn1Type
    {
	  public Asn1OpenExt extElem1;
	
	  public AsnChatGetDatabaseIDArgument()
	  {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	  }
	
      /// <summary>
      /// Clears the extension so a reused object keeps nothing from an earlier decode.
      /// </summary>
      public void Init()
      {
        extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
          IntHolder len = new IntHolder();
          int sequenceLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
          Init();
          Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLen);

          // With no known fields, every component present becomes part of the extension; an empty
          // SEQUENCE leaves extElem1 null.
          if (!context.Expired())
          {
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

          // Consumes the end-of-contents marker of an indefinite-length SEQUENCE that was opened
          // at the top of Decode.
          if ((explicitTagging) && (sequenceLen == Asn1Status.INDEFLEN)) 
          {
              MatchTag(buffer, Asn1Tag.EOC);
          }
      }

      /// <summary>
      /// Example: with extElem1 null the content length is 0, so explicit tagging writes just the
      /// SEQUENCE tag and a zero length byte and returns 2.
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
          if (extElem1 != null)
          {
              extElem1.Print(_out, "extElem1", _level + 1);
          }
          Indent(_out, _level);
          _out.WriteLine("}");
      }
    }
}
