/*
 * Carries a mail request of three required UTF-8 strings (receiver SIP URI, message text, subject)
 * plus any unknown trailing extensions, and converts them to and from a BER SEQUENCE. Decode
 * clears the fields, reads the three strings in fixed order and then collects leftover elements
 * into extElem1. Encode writes them back in reverse order because the buffer fills from the end,
 * and Print shows the tree. The string constructor wraps each argument in an Asn1UTF8String. The
 * parameterless one leaves every field null, so the fields must be assigned before Encode.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnSendMailArgument : Asn1Type
{

   public AsnSendMailArgument () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnSendMailArgument (Asn1UTF8String u8sReceiverSIPURI_, Asn1UTF8String u8sMessage_, Asn1UTF8String u8sSubject_) {
      u8sReceiverSIPURI = u8sReceiverSIPURI_;
      u8sMessage = u8sMessage_;
      u8sSubject = u8sSubject_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnSendMailArgument (string u8sReceiverSIPURI_, string u8sMessage_, string u8sSubject_)
   {
      u8sReceiverSIPURI = new Asn1UTF8String(u8sReceiverSIPURI_);
      u8sMessage = new Asn1UTF8String(u8sMessage_);
      u8sSubject = new Asn1UTF8String(u8sSubject_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public Asn1UTF8String u8sReceiverSIPURI;
   public Asn1UTF8String u8sMessage;
   public Asn1UTF8String u8sSubject;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      u8sReceiverSIPURI = null;
      u8sMessage = null;
      u8sSubject = null;
      extElem1 = null;
   }


   public override void Decode
   (Asn1BerDecodeBuffer buffer, bool explicitTagging
   , int implicitLength)
   {
      int sectionLength = explicitTagging
                          ? MatchTag (buffer, Asn1Tag.SEQUENCE)
                          : implicitLength;
      // Clearing first means a reused instance never mixes field values from an earlier decode
      // with the new ones.
      Init();

      Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, sectionLength);
      IntHolder elemLen = new IntHolder();
      // All three fields share tag 0x0C (universal UTF8String), so only their position tells them
      // apart. A missing element at any of the three positions raises
      // Asn1MissingRequiredException.
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0xc, elemLen, false)) {
         u8sReceiverSIPURI = new Asn1UTF8String ();
         u8sReceiverSIPURI.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0xc, elemLen, false)) {
         u8sMessage = new Asn1UTF8String ();
         u8sMessage.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0xc, elemLen, false)) {
         u8sSubject = new Asn1UTF8String ();
         u8sSubject.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // Anything still inside the section after the subject is extension data. A further
      // UTF8String tag at this point is taken as an extra root element and rejected with
      // Asn1SeqOrderException.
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
      // An indefinite-length outer SEQUENCE ends with an end-of-contents marker. It must be
      // consumed here so the buffer position lands after this value.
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
      // Fields go in the order subject, message, receiver, the reverse of decode order, since each
      // Encode call places its bytes in front of those already written.
      encodeLength = u8sSubject.Encode (buffer, true);
      totalSize += encodeLength;
      encodeLength = u8sMessage.Encode (buffer, true);
      totalSize += encodeLength;
      encodeLength = u8sReceiverSIPURI.Encode (buffer, true);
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
      if (u8sReceiverSIPURI != null)
               u8sReceiverSIPURI.Print(_out, "u8sReceiverSIPURI", _level + 1);
      if (u8sMessage != null)
               u8sMessage.Print(_out, "u8sMessage", _level + 1);
      if (u8sSubject != null)
               u8sSubject.Print(_out, "u8sSubject", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnSendMailArgument
}  //BradaZa

#pragma warning restore 162,219,109
