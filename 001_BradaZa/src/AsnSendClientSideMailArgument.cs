/*
 * Holds one required list of mail entries plus any unknown trailing extension elements, and
 * converts them to and from BER as a SEQUENCE. Decode resets the fields, reads the nested
 * constructed SEQUENCE into mails, then gathers whatever is left in the section into extElem1.
 * Encode writes the same data back, extension first, and Print dumps it as an indented tree.
 * Encode needs mails set, and the parameterless constructor leaves it null.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnSendClientSideMailArgument : Asn1Type
{

   public AsnSendClientSideMailArgument () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnSendClientSideMailArgument (AsnEMailList mails_) {
      mails = mails_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   /// <summary>
   /// Required element; Decode throws Asn1MissingRequiredException when the first element is not a
   /// universal constructed SEQUENCE (tag 0x10 with the 0x20 constructed bit).
   /// </summary>
   public AsnEMailList mails;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      mails = null;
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
      if (lcxt.MatchElemTag((short)0x0, (short)0x20, (short)0x10, elemLen, false)) {
         mails = new AsnEMailList ();
         mails.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // Bytes left after mails are treated as extensions. A second SEQUENCE tag there means a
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
      // The buffer grows toward the front, so components are written last to first and the header
      // comes after them. A 10-byte mails gives totalSize 10, then a short-form tag and length add
      // 2, for 12.
      encodeLength = mails.Encode (buffer, true);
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
      if (mails != null)
               mails.Print(_out, "mails", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnSendClientSideMailArgument
}  //BradaZa

#pragma warning restore 162,219,109
