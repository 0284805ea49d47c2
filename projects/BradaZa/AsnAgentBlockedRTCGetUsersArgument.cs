/*
 * Holds a BER SEQUENCE with no root fields: every element inside it is kept as extension data in
 * extElem1. Decode reads the optional SEQUENCE header, clears the field and collects elements
 * until the bounds run out. Encode writes the extension, if any, and then the header.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System.Runtime.InteropServices;

   [ComVisible(false)]
   public class AsnAgentBlockedRTCGetUsersArgument : Asn1Type {
      public AsnAgentBlockedRTCGetUsersArgument() {
         SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
      }

      public void Init()
      {
         extElem1 = null;
      }

      public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         int mark1 = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();

         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark1);
         IntHolder elemLen = new IntHolder();

         // With no known fields to match, every element up to the end of the SEQUENCE goes into
         // the extension. No tag is treated as out of order.
         if (!context.Expired())
         {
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

         // With no extension and explicit tagging, the result is an empty SEQUENCE: tag plus a
         // zero length, 2 bytes in all.
         if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
         }

         return totalLength;
      }

      public Asn1OpenExt extElem1;

      public override void Print(System.IO.TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);
         
         Indent(_out, _level); _out.WriteLine("}");
      }
   }

}
