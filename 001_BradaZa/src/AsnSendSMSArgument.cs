/*
 * Wraps a required SMS message collection, plus any unknown trailing extensions, as a BER
 * SEQUENCE. Decode resets both fields, reads the nested constructed SEQUENCE into messages and
 * collects whatever else is inside the section into extElem1. Encode writes extensions and then
 * messages backwards into the buffer and adds the outer header. Print lists the fields indented
 * one level below the given name.
 */
#pragma warning disable 162,219,109

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{

public class AsnSendSMSArgument : Asn1Type
{

   public AsnSendSMSArgument () {
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }
   public AsnSendSMSArgument (AsnSMSMessages messages_) {
      messages = messages_;
      SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
   }

   public AsnSMSMessages messages;
   public Asn1OpenExt extElem1;

   public void Init()
   {
      messages = null;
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
      // messages is recognised only by a universal constructed SEQUENCE tag; any other first
      // element throws Asn1MissingRequiredException.
      if (lcxt.MatchElemTag((short)0x0, (short)0x20, (short)0x10, elemLen, false)) {
         messages = new AsnSMSMessages ();
         messages.Decode (buffer, true, elemLen.mValue);
      }
      else throw new Asn1MissingRequiredException (buffer);
      // A second SEQUENCE tag after messages is reported as out of order rather than taken as an
      // extension. Other tags are read one component at a time until the section length is used
      // up.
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
      // messages must be non-null here; only extElem1 is skipped when null.
      encodeLength = messages.Encode (buffer, true);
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
      if (messages != null)
               messages.Print(_out, "messages", _level + 1);
      if (extElem1 != null)
               extElem1.Print(_out, "extElem1", _level + 1);
      Indent(_out, _level);  _out.WriteLine ("}");
   }


} //AsnSendSMSArgument
}  //BradaZa

#pragma warning restore 162,219,109
