/*
 * Holds a BER SEQUENCE with one required BOOLEAN, plus trailing extension elements, and converts
 * it to and from bytes. Decode requires the BOOLEAN as the first element inside the bounds and
 * collects everything after it into extElem1. Encode writes the extension first, then the BOOLEAN,
 * then the SEQUENCE header, so the bytes come out in the order Decode reads them.
 */
namespace BradaZa
{
   using System;
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentBroadcastCheckResult : Asn1Type {
      public AsnAgentBroadcastCheckResult() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public AsnAgentBroadcastCheckResult(Asn1Boolean bExists_) {
         this.bExists = bExists_;
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      /// <summary>
      /// Wraps a plain bool in an Asn1Boolean, so callers need not build the runtime type
      /// themselves.
      /// </summary>
      public AsnAgentBroadcastCheckResult(bool bExists_) {
         this.bExists = new Asn1Boolean(bExists_);
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         bExists = null;
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         if (context.MatchElemTag((short)0 /* UNIVERSAL */,0 /* SIMPLE */,1 /* BOOLEAN */, elemLen, false))
         {
            bExists = new Asn1Boolean();
            bExists.Decode(buffer, true, elemLen.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         // Extension data is read only if bytes remain inside the SEQUENCE bounds. Otherwise
         // extElem1 stays null, and Encode then leaves it out.
         if (!context.Expired())
         {
            Asn1Tag tag = buffer.PeekTag();
            // A repeated BOOLEAN is reported as an ordering error rather than taken as unknown
            // extension content.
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

         // bExists must be non-null here. With no extension, a false value gives 3 bytes for the
         // BOOLEAN and 5 in all once the header is added.
         _enclen = bExists.Encode(buffer, true);
         totalLength += _enclen;

         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1Boolean bExists;
      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (bExists != null)
            bExists.Print(_out, "bExists", _level + 1);
         
         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
