/*
 * Holds the outcome of a mail send: a required success flag, a required UTF-8 error reason and any
 * unknown trailing extensions, coded as a BER SEQUENCE. Decode clears the fields, expects a
 * BOOLEAN then a UTF8String, and gathers anything left into extElem1. Encode emits the same parts
 * backwards and Print writes an indented dump. Encode dereferences both fields, so a reason must
 * be supplied even when success is true.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnSendMailResult : Asn1Type
{

   public AsnSendMailResult () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnSendMailResult (Asn1Boolean success_, Asn1UTF8String u8sErrReason_) {
      success = success_;
      u8sErrReason = u8sErrReason_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnSendMailResult (bool success_, string u8sErrReason_)
   {
      success = new Asn1Boolean(success_);
      u8sErrReason = new Asn1UTF8String(u8sErrReason_);
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public Asn1Boolean success;
   public Asn1UTF8String u8sErrReason;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      success = null;
      u8sErrReason = null;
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
      // Order is fixed: tag 0x01 (BOOLEAN) must come first and tag 0x0C (UTF8String) second. If
      // either is absent, Asn1MissingRequiredException is thrown.
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0x1, elemLen, false)) {
         success = new Asn1Boolean ();
         success.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      if (lcxt.MatchElemTag((short)0x0, (short)0x0, (short)0xc, elemLen, false)) {
         u8sErrReason = new Asn1UTF8String ();
         u8sErrReason.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // Leftover bytes become extensions unless they begin with either root tag. That would mean a
      // repeated flag or reason, and raises Asn1SeqOrderException.
      if (!lcxt.Expired()) {
         Asn1Tag ePeekTag = buffer.PeekTag();
         if (ePeekTag.Equals ((short)0x0, (short)0x0, (short)0x1) || 
            ePeekTag.Equals ((short)0x0, (short)0x0, (short)0xc)) {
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
      // The reason is written before the flag so that, read front to back, the flag comes first. A
      // flag of 3 bytes and a 5-character ASCII reason of 7 bytes give totalSize 10, and the
      // SEQUENCE header adds 2, for 12.
      encodeLength = u8sErrReason.Encode (buffer, true);
      totalSize += encodeLength;
      encodeLength = success.Encode (buffer, true);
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
      if (success != null)
               success.Print(_out, "success", _level + 1);
      if (u8sErrReason != null)
               u8sErrReason.Print(_out, "u8sErrReason", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnSendMailResult
}  //BradaZa

#pragma warning restore 162,219,109
