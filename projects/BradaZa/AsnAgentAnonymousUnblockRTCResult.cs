/*
 * Holds a BER SEQUENCE with a required UTF8String URI followed by a required BOOLEAN, plus
 * trailing extension elements, and converts it to and from bytes. Decode expects the two fields in
 * that order and throws if either is missing, then moves any remaining elements inside the bounds
 * into extElem1. Encode walks the fields in reverse (extension, BOOLEAN, string) and then adds the
 * SEQUENCE header around their total. Print skips any null field.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentAnonymousUnblockRTCResult : Asn1Type {
      /// <summary>
      /// Leaves both required fields null, so they must be assigned before Encode is called.
      /// </summary>
      public AsnAgentAnonymousUnblockRTCResult() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCResult(Asn1UTF8String u8sAnonymousUserURI_, Asn1Boolean bBlockedRTC_) {
         this.u8sAnonymousUserURI = u8sAnonymousUserURI_;
         this.bBlockedRTC = bBlockedRTC_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentAnonymousUnblockRTCResult(string u8sAnonymousUserURI_, bool bBlockedRTC_) {
         this.u8sAnonymousUserURI = new Asn1UTF8String(u8sAnonymousUserURI_);
         this.bBlockedRTC = new Asn1Boolean(bBlockedRTC_);
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         u8sAnonymousUserURI = null;
         bBlockedRTC = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         if (context.MatchElemTag((short)0 /* UNIVERSAL */,0 /* SIMPLE */,12 /* UTF8_STRING */, elemLen, false))
         {
            u8sAnonymousUserURI = new Asn1UTF8String();
            u8sAnonymousUserURI.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         // The BOOLEAN is required and must come right after the string; a missing or reordered
         // BOOLEAN raises the missing-required exception.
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
            // A second string or BOOLEAN after both root fields counts as an ordering error, not
            // as extension content.
            if (tag.Equals((short)0 /* UNIVERSAL */, 0 /* SIMPLE */, 12) || tag.Equals((short)0 /* UNIVERSAL */, 0 /* SIMPLE */, 1))
               throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            for(; !context.Expired(); extElem1.DecodeComponent(buffer));
         }
         else
            extElem1 = null;

         // For an indefinite-length outer SEQUENCE the closing end-of-contents marker must be read
         // here, or it would be left in the buffer for the next decode.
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

         // The BOOLEAN is encoded before the string because the output is built back to front. The
         // string therefore ends up first, as Decode expects.
         _enclen = bBlockedRTC.Encode(buffer, true);
         totalLength += _enclen;

         // Null for either required field throws during encoding. With the URI "a" (3 bytes) and
         // the BOOLEAN (3 bytes), explicit tagging gives 6 plus a 2-byte header, so 8.
         _enclen = u8sAnonymousUserURI.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1UTF8String u8sAnonymousUserURI;
      public Asn1Boolean bBlockedRTC;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (u8sAnonymousUserURI != null)
            u8sAnonymousUserURI.Print(_out, "u8sAnonymousUserURI", _level + 1);
         
         if (bBlockedRTC != null)
            bBlockedRTC.Print(_out, "bBlockedRTC", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
