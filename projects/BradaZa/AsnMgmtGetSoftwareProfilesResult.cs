/*
 * Holds a BER-encoded SEQUENCE value whose only required component is a list of UTF-8 strings,
 * plus optional unknown trailing elements, and converts it to and from bytes through the Garlabex
 * ASN.1 runtime. Decode clears the fields, decodes the list and then collects the remaining
 * elements into extElem1. Encode writes them in reverse into a buffer that fills from the back,
 * and Print writes an indented tree.
 */
using System;
using System.Runtime.InteropServices;
namespace BradaZa
{
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   /// <summary> Definition for AsnMgmtGetSoftwareProfilesResult ASN1 SEQUENCE type
   /// </summary>
   [ComVisible(false)]
   public class AsnMgmtGetSoftwareProfilesResult : Asn1Type
   {
      #region Public Data Members
      /// <summary>
      /// This component is required. Decode throws without it, and Encode calls it with no null
      /// check. The list carries its own SEQUENCE tag.
      /// </summary>
      public UTF8StringList u8slistSoftwareProfilesAsXML;
      /// <summary>
      /// Holds the elements after the list, kept so that re-encoding reproduces them. It is null
      /// when none are present.
      /// </summary>
      public Asn1OpenExt extElem1;
      #endregion
      #region Constructors
      public AsnMgmtGetSoftwareProfilesResult()
      {
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtGetSoftwareProfilesResult(
         UTF8StringList u8slistSoftwareProfilesAsXML_
         )
      {
         this.u8slistSoftwareProfilesAsXML = u8slistSoftwareProfilesAsXML_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }
      #endregion // Constructors

      #region Public Methods
      /// <summary>
      /// Decode calls this first, so values from an earlier message are not carried over.
      /// </summary>
      public void Init()
      {
         u8slistSoftwareProfilesAsXML = null;
         extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
      {
         // The SEQUENCE tag is read here only under explicit tagging. Otherwise the enclosing type
         // passes in the content length.
         int len = explicitTagging ?
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
         Init();
         Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
         Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
         // The list must come first and carry the universal constructed SEQUENCE tag. Otherwise
         // the required component is missing and decoding throws.
         if (_context.MatchElemTag(0, 32, 16, elemLen_, false))
         {
            u8slistSoftwareProfilesAsXML = new UTF8StringList();
            u8slistSoftwareProfilesAsXML.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         if (!_context.Expired())
         {
            Asn1Tag lookahead_ = buffer.PeekTag();
            // A second SEQUENCE after the list is treated as an out-of-order repeat of the known
            // component and rejected.
            if (lookahead_.Equals(0, 32, 16)) //sequence order error
               throw new Asn1SeqOrderException();
            
            extElem1 = new Asn1OpenExt();
            // Each remaining element up to the end of the content is appended to the open
            // extension.
            while (!_context.Expired())
               extElem1.DecodeComponent(buffer);
         }
         else
            extElem1 = null;
         
         // When the opening tag gave length -9999, the closing EOC tag is consumed after the
         // content.
         if (explicitTagging && len == -9999)
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totLen = 0;
         int encodedLen;

         // Because the buffer fills from the back, the extensions are written before the list so
         // that they follow it in the output.
         if (extElem1 != null)
         {
            encodedLen = extElem1.Encode(buffer, false);
            totLen += encodedLen;
         }
         

         encodedLen = u8slistSoftwareProfilesAsXML.Encode(buffer, true);
         totLen += encodedLen;

         // totLen covers the list and the extensions. Explicit tagging adds the SEQUENCE header
         // and counts its size.
         if (explicitTagging)
            totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
         
         return totLen;
      }

      /// <summary>
      /// Writes the name and braces at _level, with each non-null field one level deeper.
      /// </summary>
      public override void Print(System.IO.TextWriter _out, String _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         
         if (u8slistSoftwareProfilesAsXML != null)
            u8slistSoftwareProfilesAsXML.Print(_out, "u8slistSoftwareProfilesAsXML", _level + 1);
         

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level);
         _out.WriteLine("}");
      }
      #endregion // Public Methods
   } // AsnMgmtGetSoftwareProfilesResult
} // BradaZa
