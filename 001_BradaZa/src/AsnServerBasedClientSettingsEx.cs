/*
 * Carries client settings as one required UTF-8 string plus any unknown trailing extensions, coded
 * as a BER SEQUENCE. Decode clears the fields, reads a UTF8String into u8sXMLSettingsData and
 * gathers whatever remains in the section into extElem1. Encode writes the extension, the string
 * and the outer header in that order into a back-filled buffer, and Print shows them indented. The
 * string constructor wraps its value in an Asn1UTF8String.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnServerBasedClientSettingsEx : Asn1Type
{

   public AsnServerBasedClientSettingsEx () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnServerBasedClientSettingsEx (Asn1UTF8String u8sXMLSettingsData_) {
      u8sXMLSettingsData = u8sXMLSettingsData_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnServerBasedClientSettingsEx (string u8sXMLSettingsData_)
   {
      u8sXMLSettingsData = new Asn1UTF8String(u8sXMLSettingsData_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public Asn1UTF8String u8sXMLSettingsData;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      u8sXMLSettingsData = null;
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
      // Tag 0x0C, universal UTF8String, must open the sequence, or Asn1MissingRequiredException is
      // thrown.
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0xc, elemLen, false)) {
         u8sXMLSettingsData = new Asn1UTF8String ();
         u8sXMLSettingsData.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // Remaining bytes are extensions. Another UTF8String tag here counts as a repeated root
      // field and raises Asn1SeqOrderException.
      if (!lcxt.Expired()) {
         Asn1Tag ePeekTag = buffer.PeekTag();
         if (ePeekTag.Equals ((short)0x0, (short)0x0, (short)0xc)) {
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
      // A 20-byte string encodes to 22 bytes (tag, short length, content). With no extension set,
      // the SEQUENCE header adds 2, for a total of 24.
      encodeLength = u8sXMLSettingsData.Encode (buffer, true);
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
      if (u8sXMLSettingsData != null)
               u8sXMLSettingsData.Print(_out, "u8sXMLSettingsData", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnServerBasedClientSettingsEx
}  //BradaZa

#pragma warning restore 162,219,109
