/*
 * Holds a BER-encoded SEQUENCE value with one required settings component and optional trailing
 * extension data, and converts it to and from bytes through the Garlabex ASN.1 runtime. Decode
 * resets the fields, reads the settings and collects any leftover elements. Encode writes the same
 * parts in reverse into a buffer that fills from the back, and Print writes them as an indented
 * tree.
 */
using System;
using System.Runtime.InteropServices;
namespace BradaZa
{
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   /// <summary> Definition for AsnMgmtGetSTUNandTURNConsumerConfigArgument ASN1 SEQUENCE type
   /// </summary>
   [ComVisible(false)]
   public class AsnMgmtGetSTUNandTURNConsumerConfigArgument : Asn1Type
   {
      #region Public Data Members
      /// <summary>
      /// This component is required. Decode throws without it, and Encode dereferences it
      /// unchecked.
      /// </summary>
      public AsnAVStunOrTurnSettings settings;
      /// <summary>
      /// Holds any elements that follow settings inside the SEQUENCE, so that re-encoding keeps
      /// them. It is null when there are none.
      /// </summary>
      public Asn1OpenExt extElem1;
      #endregion
      #region Constructors
      public AsnMgmtGetSTUNandTURNConsumerConfigArgument()
      {
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtGetSTUNandTURNConsumerConfigArgument(
         AsnAVStunOrTurnSettings settings_
         )
      {
         this.settings = settings_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }
      #endregion // Constructors

      #region Public Methods
      /// <summary>
      /// Called at the start of Decode so that a reused object holds nothing from the previous
      /// message.
      /// </summary>
      public void Init()
      {
         settings = null;
         extElem1 = null;
      }

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength)
      {
         // Explicit tagging reads the SEQUENCE tag here. Otherwise the caller supplies the content
         // length.
         int len = explicitTagging ?
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
         Init();
         Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, len);
         Com.Garlabex.Asn1.Runtime.IntHolder elemLen_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
         // The settings element must come first and carry the universal constructed SEQUENCE tag.
         // Any other first element throws.
         if (_context.MatchElemTag(0, 32, 16, elemLen_, false))
         {
            settings = new AsnAVStunOrTurnSettings();
            settings.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         if (!_context.Expired())
         {
            Asn1Tag lookahead_ = buffer.PeekTag();
            // A second SEQUENCE at this point would repeat the single known component, so it is
            // rejected rather than kept as an extension.
            if (lookahead_.Equals(0, 32, 16)) //sequence order error
               throw new Asn1SeqOrderException();
            
            extElem1 = new Asn1OpenExt();
            // Reads elements one by one until the context's length is used up.
            while (!_context.Expired())
               extElem1.DecodeComponent(buffer);
         }
         else
            extElem1 = null;
         
         // A length of -9999 from the opening tag means the content ends in an EOC tag, which is
         // consumed here.
         if (explicitTagging && len == -9999)
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totLen = 0;
         int encodedLen;

         // The extensions are written first and the settings second because the buffer fills from
         // the back, so the output reads settings then extensions.
         if (extElem1 != null)
         {
            encodedLen = extElem1.Encode(buffer, false);
            totLen += encodedLen;
         }
         

         encodedLen = settings.Encode(buffer, true);
         totLen += encodedLen;

         // With explicit tagging, the SEQUENCE header is added around totLen, and its size is
         // counted in the returned total.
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
         
         if (settings != null)
            settings.Print(_out, "settings", _level + 1);
         

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level);
         _out.WriteLine("}");
      }
      #endregion // Public Methods
   } // AsnMgmtGetSTUNandTURNConsumerConfigArgument
} // BradaZa
