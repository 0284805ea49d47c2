/*
 * Holds a BER SEQUENCE with one required UTF8String identifier, plus trailing extension elements,
 * and converts it to and from bytes. Decode reads the outer header when tagging is explicit,
 * clears the fields, requires the string and then gathers any remaining elements into extElem1.
 * Encode reverses that order and writes the outer SEQUENCE header last. Print writes only fields
 * that are set.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentBroadcastCheckArgument : Asn1Type {
      public AsnAgentBroadcastCheckArgument() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentBroadcastCheckArgument(Asn1UTF8String u8sBroadcastID_) {
         this.u8sBroadcastID = u8sBroadcastID_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      /// <summary>
      /// Wraps a plain string in an Asn1UTF8String. That value is what Encode writes for the
      /// identifier.
      /// </summary>
      public AsnAgentBroadcastCheckArgument(string u8sBroadcastID_) {
         this.u8sBroadcastID = new Asn1UTF8String(u8sBroadcastID_);
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         u8sBroadcastID = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         // The identifier must be the first element. Any other tag in that place aborts decoding
         // with the missing-required exception.
         if (context.MatchElemTag((short)0 /* UNIVERSAL */,0 /* SIMPLE */,12 /* UTF8_STRING */, elemLen, false))
         {
            u8sBroadcastID = new Asn1UTF8String();
            u8sBroadcastID.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         if (!context.Expired())
         {
            Asn1Tag tag = buffer.PeekTag();
            // Another UTF8String after the identifier is a repeated root field, so it is rejected
            // instead of being stored as extension data.
            if (tag.Equals((short)0 /* UNIVERSAL */, 0 /* SIMPLE */, 12))
               throw new Asn1SeqOrderException();

            extElem1 = new Asn1OpenExt();
            for(; !context.Expired(); extElem1.DecodeComponent(buffer));
         }
         else
            extElem1 = null;

         // Only an explicitly tagged indefinite-length SEQUENCE carries the closing marker that
         // this method itself must consume.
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

         // The identifier must be set before encoding, or this call throws. An identifier of "x"
         // encodes as 3 bytes, and the SEQUENCE header brings the total to 5.
         _enclen = u8sBroadcastID.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1UTF8String u8sBroadcastID;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (u8sBroadcastID != null)
            u8sBroadcastID.Print(_out, "u8sBroadcastID", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
