/*
 * BER encodes, decodes and prints a result sequence with one required BOOLEAN success flag
 * followed by any unknown extension components. Decode reads the flag and then collects any
 * remaining components into extElem1. Encode writes the extensions first and the flag last, then
 * adds the outer header in front when explicit tagging is on.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
SEQUENCE {
   bSuccess BOOLEAN - Universal 1
   extElem1 ...
}
*/

public class AsnCtiStartCallRecordingResult : Asn1Type
{
   public Asn1Boolean bSuccess;

   public Asn1OpenExt extElem1;

   public AsnCtiStartCallRecordingResult() {
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiStartCallRecordingResult
      (Asn1Boolean bSuccess_)
   {
      bSuccess = bSuccess_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiStartCallRecordingResult
      (System.Boolean bSuccess_)
   {
      // This overload wraps a plain bool in a new Asn1Boolean.
      bSuccess = new Asn1Boolean(bSuccess_);
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public new void Init()
   {
      bSuccess = null;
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
      // The flag must come first as a universal primitive BOOLEAN (number 1); otherwise decoding
      // stops with Asn1MissingRequiredException.
      if (context.MatchElemTag ((short)0x0, (short)0x0, 1, elemLen, false)) {
         bSuccess = new Asn1Boolean();
         bSuccess.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (!context.Expired ()) {
         Asn1Tag tag = buffer.PeekTag ();

         // A second BOOLEAN after the flag is treated as an ordering error rather than as an
         // extension.
         if (tag.Equals ((short)0x0, (short)0x0, 1))
         {
            throw new Asn1SeqOrderException ();
         }

         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ())
         {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // If the outer length was -9999, an end-of-contents tag closes the sequence and is read
      // here.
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

      // bSuccess is required and is used without a null check, so it must be set before Encode.
      encodedLength = bSuccess.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }
  
      return totalLength;
   }

   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {
      // Output nests the fields one level deeper and leaves out null ones.
      this.Indent(_out, _level); _out.WriteLine(_varName + " {");
      if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level+1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
      this.Indent(_out, _level); _out.WriteLine("}");
   }
} // End AsnCtiStartCallRecordingResult class
} // End BradaZa namespace
