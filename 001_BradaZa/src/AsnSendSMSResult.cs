/*
 * Returns a list of UTF-8 cross-reference IDs for an SMS send, with room for unknown trailing
 * extensions, coded as a BER SEQUENCE. Decode clears the fields, reads the list from a nested
 * SEQUENCE and puts leftover elements into extElem1. Encode reverses that order because the buffer
 * fills from the end, and Print shows the result as an indented block.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnSendSMSResult : Asn1Type
{

   public AsnSendSMSResult () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnSendSMSResult (UTF8StringList u8sCrossRefIDs_) {
      u8sCrossRefIDs = u8sCrossRefIDs_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public UTF8StringList u8sCrossRefIDs;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      u8sCrossRefIDs = null;
      extElem1 = null;
   }


   public override void Decode
   (Asn1BerDecodeBuffer buffer, bool explicitTagging
   , int implicitLength)
   {
      int sectionLength = explicitTagging
                          ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                          : implicitLength;
      Init();

      Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, sectionLength);
      IntHolder elemLen = new IntHolder();
      // The list is itself a SEQUENCE, so it matches tag 0x10 with the constructed bit 0x20.
      // Without it, Asn1MissingRequiredException is thrown.
      if (lcxt.MatchElemTag((short)0x0, (short)0x20, (short)0x10, elemLen, false)) {
         u8sCrossRefIDs = new UTF8StringList ();
         u8sCrossRefIDs.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // Extra content after the list is kept as extensions. Another SEQUENCE tag here is a
      // repeated root element and raises Asn1SeqOrderException.
      if (!lcxt.Expired()) {
         Asn1Tag ePeekTag = buffer.PeekTag();
         if (ePeekTag.Equals ((short)0x0, (short)0x20, (short)0x10)) {
            throw new Asn1SeqOrderException ();
         }
         extElem1 = new Asn1OpenExt ();
         while (!lcxt.Expired()) {
            extElem1.DecodeComponent (buffer);
         }
      }
      else extElem1 = null;
      // An explicit indefinite-length SEQUENCE is closed by an end-of-contents marker, consumed
      // here. With implicit tagging, this method leaves it alone.
      if (explicitTagging && (sectionLength == Asn1Type.Indefinite)) {
         MatchTag (buffer, Asn1Tag.EOC);
      }
   }


   public override int Encode
   (Asn1BerEncodeBuffer buffer, bool explicitTagging)
   {
      int totalSize = 0;
      int encodeLength;
      if (extElem1 != null) {
         encodeLength = extElem1.Encode (buffer, false);
         totalSize += encodeLength;
      }
      // The SEQUENCE header is written after the contents, so its length is the sum of the
      // extension and list sizes. If the list encodes to 2 bytes and no extension is set, the
      // header adds 2, for totalSize 4.
      encodeLength = u8sCrossRefIDs.Encode (buffer, true);
      totalSize += encodeLength;
      if (explicitTagging) {
         totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
      }
      return totalSize;
   }


   public override void Print
   (TextWriter _out, string _varName, int _level)
   {
      Indent(_out, _level);  _out.WriteLine (_varName + " {");
      if (u8sCrossRefIDs != null)
               u8sCrossRefIDs.Print(_out, "u8sCrossRefIDs", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnSendSMSResult
}  //BradaZa

#pragma warning restore 162,219,109
