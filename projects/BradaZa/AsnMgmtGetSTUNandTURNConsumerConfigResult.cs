/*
 * Holds a BER-encoded SEQUENCE value whose single required component is a config list, and keeps
 * any unknown trailing elements. It converts the value to and from bytes through the Garlabex
 * ASN.1 runtime. Decode clears the fields, reads config and then gathers the leftover elements.
 * Encode works back to front, and Print writes an indented tree.
 */
using System;
using System.Runtime.InteropServices;
namespace BradaZa
{
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   /// <summary> Definition for AsnMgmtGetSTUNandTURNConsumerConfigResult ASN1 SEQUENCE type
   /// </summary>
   [ComVisible(false)]
   public class AsnMgmtGetSTUNandTURNConsumerConfigResult : Asn1Type
   {
      #region Public Data Members
      /// <summary>
      /// This component is required. Decode throws when it is missing, and Encode uses it without a
      /// null check.
      /// </summary>
      public AsnConfigSTUNandTURNList config;
      /// <summary>
      /// Holds the raw elements found after config, so that a decode followed by a re-encode does
      /// not drop them. It is null when there are none.
      /// </summary>
      public Asn1OpenExt extElem1;
      #endregion
      #region Constructors
      public AsnMgmtGetSTUNandTURNConsumerConfigResult()
      {
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtGetSTUNandTURNConsumerConfigResult(
         AsnConfigSTUNandTURNList config_
         )
      {
         this.config = config_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }
      #endregion // Constructors

      #region Public Methods
      /// <summary>
      /// Decode calls this first, so no field keeps a value from an earlier decode.
      /// </summary>
      public void Init()
      {
         config = null;
         extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
      {
         // The SEQUENCE tag is read here only with explicit tagging. Otherwise implicitLength
         // already gives the content size.
         int len = explicitTagging ?
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
         Init();
         Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
         Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
         // config must be the first element and must carry the universal constructed SEQUENCE tag.
         // Anything else throws.
         if (_context.MatchElemTag(0, 32, 16, elemLen_, false))
         {
            config = new AsnConfigSTUNandTURNList();
            config.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         if (!_context.Expired())
         {
            Asn1Tag lookahead_ = buffer.PeekTag();
            // Another SEQUENCE tag here would be a repeated config, which counts as an order error
            // rather than an extension.
            if (lookahead_.Equals(0, 32, 16)) //sequence order error
               throw new Asn1SeqOrderException();
            
            extElem1 = new Asn1OpenExt();
            while (!_context.Expired())
               extElem1.DecodeComponent(buffer);
         }
         else
            extElem1 = null;
         
         // When the opening length was -9999, the content is closed by an EOC tag, which must be
         // consumed so the buffer ends up past this value.
         if (explicitTagging && len == -9999)
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totLen = 0;
         int encodedLen;

         // The buffer fills from the back, so the extensions are written before config in order to
         // appear after it in the output.
         if (extElem1 != null)
         {
            encodedLen = extElem1.Encode(buffer, false);
            totLen += encodedLen;
         }
         

         encodedLen = config.Encode(buffer, true);
         totLen += encodedLen;

         // The SEQUENCE header added here wraps totLen bytes of content, and its own size is
         // counted in the return value.
         if (explicitTagging)
            totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
         
         return totLen;
      }

      /// <summary>
      /// Writes the name and braces at _level, with each non-null field one level deeper. Null
      /// fields are skipped.
      /// </summary>
      public override void Print(System.IO.TextWriter _out, String _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         
         if (config != null)
            config.Print(_out, "config", _level + 1);
         

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level);
         _out.WriteLine("}");
      }
      #endregion // Public Methods
   } // AsnMgmtGetSTUNandTURNConsumerConfigResult
} // BradaZa
