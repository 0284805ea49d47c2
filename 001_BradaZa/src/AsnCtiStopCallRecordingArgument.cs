/*
 * BER encodes, decodes and prints a sequence with one required UTF-8 connection identifier
 * followed by any unknown extension components. Decode clears state with Init, matches the outer
 * SEQUENCE header when tagged, reads the identifier and gathers leftovers into extElem1. Encode
 * writes the same parts back to front and adds the header last.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
SEQUENCE {
   u8sConnectionID UTF8String - Universal 12
   extElem1 ...
}
*/

public class AsnCtiStopCallRecordingArgument : Asn1Type
{
   public Asn1UTF8String u8sConnectionID;

   public Asn1OpenExt extElem1;

   public AsnCtiStopCallRecordingArgument() {
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiStopCallRecordingArgument
      (Asn1UTF8String u8sConnectionID_)
   {
      u8sConnectionID = u8sConnectionID_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiStopCallRecordingArgument
      (System.String u8sConnectionID_)
   {
      // Wraps a plain string in a new Asn1UTF8String.
      u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public new void Init()
   {
      u8sConnectionID = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength)
   {
      // When tagged, the outer SEQUENCE header is read and checked here; when untagged, the caller
      // supplies the content length.
      int totalBytes =
         explicitTagging ? this.MatchTag (buffer, Asn1Tag.SEQUENCE)
                         : implicitLength;

      Init ();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalBytes);

      IntHolder elemLen = new IntHolder();
      // The identifier must be the first element and carry the universal UTF8String tag (number
      // 12).
      if (context.MatchElemTag ((short)0x0, (short)0x0, 12, elemLen, false)) {
         u8sConnectionID = new Asn1UTF8String();
         u8sConnectionID.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // Leftover bytes that start with another UTF8String raise Asn1SeqOrderException; anything
      // else is kept unread in extElem1 so it can be encoded again.
      if (!context.Expired ()) {
         Asn1Tag tag = buffer.PeekTag ();

         if (tag.Equals ((short)0x0, (short)0x0, 12))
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

      // A -9999 length from the outer header requires a closing end-of-contents tag, which is
      // matched here.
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

      // Throws if u8sConnectionID is null; only extElem1 may be absent.
      encodedLength = u8sConnectionID.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }
  
      return totalLength;
   }

   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {
      this.Indent(_out, _level); _out.WriteLine(_varName + " {");
      if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level+1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
      this.Indent(_out, _level); _out.WriteLine("}");
   }
} // End AsnCtiStopCallRecordingArgument class
} // End BradaZa namespace
