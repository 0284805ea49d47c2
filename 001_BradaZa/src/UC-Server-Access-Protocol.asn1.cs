/*
 * Encodes and decodes a BER SEQUENCE holding a required AsnXMLClientContent, itself matched by the
 * universal constructed SEQUENCE tag, followed by optional extension elements. Decode reads
 * content, then gathers the remaining elements into extElem1. Encode writes them in reverse ahead
 * of the outer SEQUENCE header, and Print lists the set fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSetClientXMLContentArgument : Asn1Type
{
   public AsnXMLClientContent content;
   public Asn1OpenExt extElem1;


   public AsnSetClientXMLContentArgument() {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnSetClientXMLContentArgument(
      AsnXMLClientContent content_
   ) {
      content = content_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public void Init ()
   {
      content = null;
      extElem1 = null;
   }

   public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
   {
      int blklen = explicitTagging ?
                  MatchTag (buffer, Asn1Tag.SEQUENCE) :
                  implicitLength;

      // Init clears content and extElem1, so an instance can be decoded into more than once.
      Init ();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, blklen);
      IntHolder lenHolder = new IntHolder ();

      // content must arrive as a universal constructed SEQUENCE (0, 32, 16); otherwise
      // Asn1MissingRequiredException is thrown.
      if (context.MatchElemTag ((short)0, (short)32, 16, lenHolder, false)) {
        content = new AsnXMLClientContent ();
        content.Decode (buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);

      if (!context.Expired ()) {
         Asn1Tag peekedTag = buffer.PeekTag ();
         // A second SEQUENCE after content is taken as a misplaced root field and rejected with
         // Asn1SeqOrderException, so extension elements must carry other tags.
         if (peekedTag.Equals ((short)0, (short)32, 16)) {
            throw new Asn1SeqOrderException ();
         }
         extElem1 = new Asn1OpenExt ();
         while (!context.Expired ()) {
             extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;

      // When blklen is -9999, the closing EOC of this SEQUENCE is matched here.
      if (explicitTagging && blklen == -9999) {
        MatchTag (buffer, Asn1Tag.EOC);
      }
   }

   /// <summary>
   /// content is required and is encoded without a null check; extensions are written first so they
   /// follow content in the output.
   /// </summary>
   public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalLength = 0;
      int len;


      if (extElem1 != null) {
         len = extElem1.Encode (buffer, false);
         totalLength += len;
      }

      len = content.Encode (buffer, true);
      totalLength += len;

      if (explicitTagging) {
         totalLength +=
              buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
      }

      return totalLength;
   }

   public override void Print (TextWriter _out, string _varName, int _level)
   {
      Indent (_out, _level);
      _out.WriteLine (_varName + " {");

      if (content != null) content.Print (_out, "content", _level + 1);
      if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

      Indent (_out, _level);
      _out.WriteLine ("}");
   }
}
} // namespace
