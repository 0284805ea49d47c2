/*
 * Holds a BER SEQUENCE with one required BOOLEAN, plus any trailing extension elements, and
 * converts it to and from bytes. Decode reads the SEQUENCE header when tagging is explicit, clears
 * the fields, requires the BOOLEAN, then gathers whatever remains inside the bounds into extElem1.
 * Encode writes the same parts in reverse order, extension first, and writes the SEQUENCE header
 * last because its length covers everything already written. Print dumps the set fields as an
 * indented tree.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentAnonymousIsBlockedRTCForAgentResult : Asn1Type {
      public AsnAgentAnonymousIsBlockedRTCForAgentResult() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousIsBlockedRTCForAgentResult(Asn1Boolean bBlockedRTC_) {
         this.bBlockedRTC = bBlockedRTC_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousIsBlockedRTCForAgentResult(bool bBlockedRTC_) {
         this.bBlockedRTC = new Asn1Boolean(bBlockedRTC_);
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      /// <summary>
      /// Clears every field so that an instance reused for a second Decode keeps nothing from the
      /// first one.
      /// </summary>
      public void Init()
      {
         bBlockedRTC = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         // With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise
         // the caller has already read the tag and passes the length in. Either way the value may
         // be INDEFINITE_LENGTH, which is handled at the end.
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         if (context.MatchElemTag((short)0 /* UNIVERSAL */,0 /* SIMPLE */,1 /* BOOLEAN */, elemLen, false))
         {
            bBlockedRTC = new Asn1Boolean();
            bBlockedRTC.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         if (!context.Expired())
         {
            Asn1Tag tag = buffer.PeekTag();
            // Another BOOLEAN here would be a misplaced root field, not extension data, so it is
            // rejected.
            if (tag.Equals((short)0 /* UNIVERSAL */, 0 /* SIMPLE */, 1))
               throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            for(; !context.Expired(); extElem1.DecodeComponent(buffer));
         }
         else
            extElem1 = null;

         if (explicitTagging && mark1 == Asn1Type.INDEFINITE_LENGTH)
            MatchTag(buffer, Asn1Tag.EOC);
      }

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int totalLength = 0;
         int _enclen;
         if (extElem1 != null) {
            _enclen = extElem1.Encode(buffer, false);
            totalLength += _enclen;
         }

         // bBlockedRTC must be set before encoding, or this call throws. For true, the BOOLEAN
         // takes 3 bytes (tag, length, value) and the SEQUENCE header adds 2, so Encode returns 5
         // when there is no extension.
         _enclen = bBlockedRTC.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1Boolean bBlockedRTC;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (bBlockedRTC != null)
            bBlockedRTC.Print(_out, "bBlockedRTC", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
