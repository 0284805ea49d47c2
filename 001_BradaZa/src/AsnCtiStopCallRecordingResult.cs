/*
 * BER encodes, decodes and prints a sequence with no root components, so its whole body is
 * extension content. Decode puts every component it finds into extElem1 and leaves extElem1 null
 * for an empty body. Encode writes those components back and adds the SEQUENCE header only under
 * explicit tagging.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
SEQUENCE {
   extElem1 ...
}
*/

public class AsnCtiStopCallRecordingResult : Asn1Type
{
   public Asn1OpenExt extElem1;

   public AsnCtiStopCallRecordingResult() {
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public new void Init()
   {
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength)
   {
      int totalBytes =
         explicitTagging ? this.MatchTag (buffer, Asn1Tag.SEQUENCE)
                         : implicitLength;

      Init ();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalBytes);

      IntHolder elemLen = new IntHolder();
      // No tag check is made here, since there is no root component that could appear out of
      // order.
      if (!context.Expired ()) {
         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ())
         {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // A -9999 length means an end-of-contents tag must follow, and it is consumed here.
      if (explicitTagging && totalBytes == -9999) {
         this.MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0, encodedLength = 0;

      if (extElem1 != null) {
         encodedLength = extElem1.Encode (buffer, false);
         totalLength += encodedLength;
      }

      // With no extensions, explicit tagging gives just an empty SEQUENCE header, and untagged
      // encoding returns 0.
      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }
  
      return totalLength;
   }

   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {
      this.Indent(_out, _level); _out.WriteLine(_varName + " {");
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
      this.Indent(_out, _level); _out.WriteLine("}");
   }
} // End AsnCtiStopCallRecordingResult class
} // End BradaZa namespace
