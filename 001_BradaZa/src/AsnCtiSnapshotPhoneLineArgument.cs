/*
 * Encodes, decodes and prints with BER a sequence that holds one required UTF-8 phone number for a
 * line, followed by any unknown extension components. Decode resets the fields with Init, reads
 * the outer header when tagged, then reads the string, and gathers the remaining bytes into
 * extElem1. Encode writes the same parts from last to first and adds the header once their total
 * length is known.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/*
SEQUENCE {
   u8sLinePhoneNumber UTF8String - Universal 12
   extElem1 ...
}
*/

public class AsnCtiSnapshotPhoneLineArgument : Asn1Type
{
   public Asn1UTF8String u8sLinePhoneNumber;

   public Asn1OpenExt extElem1;

   public AsnCtiSnapshotPhoneLineArgument() {
      // Every constructor sets the same runtime key before the object is used.
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiSnapshotPhoneLineArgument
      (Asn1UTF8String u8sLinePhoneNumber_)
   {
      u8sLinePhoneNumber = u8sLinePhoneNumber_;
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public AsnCtiSnapshotPhoneLineArgument
      (System.String u8sLinePhoneNumber_)
   {
      u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
      SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
   }

   public new void Init()
   {
      u8sLinePhoneNumber = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength)
   {
      // With explicit tagging, the outer SEQUENCE header is read here and its length is used;
      // otherwise the caller has already read it and passes the length in.
      int totalBytes =
         explicitTagging ? this.MatchTag (buffer, Asn1Tag.SEQUENCE)
                         : implicitLength;

      Init ();
      
      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totalBytes);

      IntHolder elemLen = new IntHolder();
      if (context.MatchElemTag ((short)0x0, (short)0x0, 12, elemLen, false)) {
         u8sLinePhoneNumber = new Asn1UTF8String();
         u8sLinePhoneNumber.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      // Bytes left after the phone number are one of two things: a repeated UTF8String, which is
      // rejected as out of order, or extension components, which are kept unread in extElem1 so
      // they can be written back.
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

      // When the outer length came back as -9999, an end-of-contents tag closes the sequence and
      // must be consumed here.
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

      // u8sLinePhoneNumber must be set before Encode; unlike extElem1, it has no null check.
      encodedLength = u8sLinePhoneNumber.Encode (buffer, true);
      totalLength += encodedLength;

      if (explicitTagging) {
         totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }
  
      return totalLength;
   }

   public override void Print(System.IO.TextWriter _out, string _varName, int _level)
   {
      this.Indent(_out, _level); _out.WriteLine(_varName + " {");
      if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level+1);
      if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
      this.Indent(_out, _level); _out.WriteLine("}");
   }
} // End AsnCtiSnapshotPhoneLineArgument class
} // End BradaZa namespace
