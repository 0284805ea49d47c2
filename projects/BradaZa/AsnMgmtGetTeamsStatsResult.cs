/*
 * Holds a BER-encoded SEQUENCE of two required INTEGER values plus optional unknown trailing
 * elements, and converts it to and from bytes through the Garlabex ASN.1 runtime. Both integers
 * carry the same universal tag, so only their position tells them apart. Decode assigns them in
 * order, and Encode writes them in reverse into a buffer that fills from the back. Print writes an
 * indented tree.
 */
using System;
using System.Runtime.InteropServices;
namespace BradaZa
{
   using System;
   using System.IO;
   using Com.Garlabex.Asn1.Runtime;
   /// <summary> Definition for AsnMgmtGetTeamsStatsResult ASN1 SEQUENCE type
   /// </summary>
   [ComVisible(false)]
   public class AsnMgmtGetTeamsStatsResult : Asn1Type
   {
      #region Public Data Members
      /// <summary>
      /// This component is required. Decode throws when it is missing, and Encode calls it without
      /// a null check.
      /// </summary>
      public Asn1Integer iSupportedUsers;
      /// <summary>
      /// This component is also required, and its wire position is second.
      /// </summary>
      public Asn1Integer iPollingUsers;
      /// <summary>
      /// Holds the elements after the two integers so that they survive re-encoding. It is null
      /// when there are none.
      /// </summary>
      public Asn1OpenExt extElem1;
      #endregion
      #region Constructors
      public AsnMgmtGetTeamsStatsResult()
      {
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

      public AsnMgmtGetTeamsStatsResult(
         Asn1Integer iSupportedUsers_,
         Asn1Integer iPollingUsers_
         )
      {
         this.iSupportedUsers = iSupportedUsers_;
         this.iPollingUsers = iPollingUsers_;
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }

      // Convenience constructor takes primitive types where possible
      public AsnMgmtGetTeamsStatsResult(
         long iSupportedUsers_,
         long iPollingUsers_
         )
      {
         this.iSupportedUsers = new Asn1Integer(iSupportedUsers_);
         this.iPollingUsers = new Asn1Integer(iPollingUsers_);
         SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
      }
      #endregion // Constructors

      #region Public Methods
      /// <summary>
      /// Decode calls this first so that a reused object holds no earlier values.
      /// </summary>
      public void Init()
      {
         iSupportedUsers = null;
         iPollingUsers = null;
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
         // Class 0, form 0 and number 2 make the universal INTEGER tag, and the value keeps that
         // tag, so it is decoded explicitly. The first INTEGER read becomes iSupportedUsers.
         if (_context.MatchElemTag(0, 0, 2, elemLen_, false))
         {
            iSupportedUsers = new Asn1Integer();
            iSupportedUsers.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         // The same tag is matched again, and the second INTEGER becomes iPollingUsers. Swapping
         // the order of these two blocks would swap the values.
         if (_context.MatchElemTag(0, 0, 2, elemLen_, false))
         {
            iPollingUsers = new Asn1Integer();
            iPollingUsers.Decode(buffer, true, elemLen_.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);
         

         if (!_context.Expired())
         {
            Asn1Tag lookahead_ = buffer.PeekTag();
            // A third INTEGER here is an order error rather than an extension, because it has the
            // same tag as the known components.
            if (lookahead_.Equals(0, 0, 2)) //sequence order error
               throw new Asn1SeqOrderException();
            
            extElem1 = new Asn1OpenExt();
            while (!_context.Expired())
               extElem1.DecodeComponent(buffer);
         }
         else
            extElem1 = null;
         
         // An opening length of -9999 means an EOC tag follows the content, and it is consumed
         // here.
         if (explicitTagging && len == -9999)
            MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totLen = 0;
         int encodedLen;

         // The buffer fills from the back, so writing iPollingUsers before iSupportedUsers makes
         // iSupportedUsers come first in the output. For example, 300 supported users (4 bytes)
         // and 5 polling users (3 bytes) give a totLen of 7.
         if (extElem1 != null)
         {
            encodedLen = extElem1.Encode(buffer, false);
            totLen += encodedLen;
         }
         

         encodedLen = iPollingUsers.Encode(buffer, true);
         totLen += encodedLen;

         encodedLen = iSupportedUsers.Encode(buffer, true);
         totLen += encodedLen;

         // In the example above, the explicit SEQUENCE header adds 2 bytes, so Encode returns 9.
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
         
         if (iSupportedUsers != null)
            iSupportedUsers.Print(_out, "iSupportedUsers", _level + 1);
         

         if (iPollingUsers != null)
            iPollingUsers.Print(_out, "iPollingUsers", _level + 1);
         

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level);
         _out.WriteLine("}");
      }
      #endregion // Public Methods
   } // AsnMgmtGetTeamsStatsResult
} // BradaZa
