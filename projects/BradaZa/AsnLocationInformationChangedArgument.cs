/*
 * Holds an ASN.1 SEQUENCE with a required UTF8 location string, optional parameters and trailing
 * extension elements, and converts it to and from BER. Decode reads the elements in order and
 * gathers any leftover components as an open extension. Encode writes the fields last-to-first and
 * the tag after its contents, so the buffer fills from the end backwards. Print writes an indented
 * tree of whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnLocationInformationChangedArgument : Asn1Type
    {

      // Instance variables

      public Asn1UTF8String u8sLocationID;
      /// <summary>
      /// Null when absent; Encode and Print then skip it.
      /// </summary>
      public AsnOptionalParameters optionalParams;
      /// <summary>
      /// Holds every component found after the known elements; null when there are none.
      /// </summary>
      public Asn1OpenExt extElem1;

      // Constructors

      public AsnLocationInformationChangedArgument()
      {
         // Each constructor sets the same runtime key.
         SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }
      public AsnLocationInformationChangedArgument
      (Asn1UTF8String u8sLocationID_, AsnOptionalParameters optionalParams_)
      {
         u8sLocationID = u8sLocationID_;
         optionalParams = optionalParams_;
         SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }
      public AsnLocationInformationChangedArgument(Asn1UTF8String u8sLocationID_)
      {
         u8sLocationID = u8sLocationID_;
         SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }
      public AsnLocationInformationChangedArgument
      (string u8sLocationID_, AsnOptionalParameters optionalParams_)
      {
         u8sLocationID =  new Asn1UTF8String(u8sLocationID_);
         optionalParams = optionalParams_;
         SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }
      public AsnLocationInformationChangedArgument(string u8sLocationID_)
      {
         u8sLocationID =  new Asn1UTF8String(u8sLocationID_);
         SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
      }
      /// <summary>
      /// Decode calls this so a reused object keeps nothing from an earlier value.
      /// </summary>
      public void Init()
      {
         u8sLocationID = null;
         optionalParams = null;
         extElem1 = null;
      }

      // Decode

      public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
      {
         // With explicit tagging the outer SEQUENCE tag is consumed and its length is used.
         // Otherwise the caller supplies the length.
         int implicitDecodeLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
         Init();
         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitDecodeLength);
         IntHolder elemLen = new IntHolder();
         // Class 0 (universal), form 0 (primitive), number 12 is UTF8String. Its absence means the
         // required element is missing.
         if (context.MatchElemTag(0, 0, 12, elemLen, false))
         {   // location_id
             u8sLocationID = new Asn1UTF8String();
             u8sLocationID.Decode(buffer, true, elemLen.mValue); 
         }
         else
         {
            throw new Asn1MissingRequiredException(buffer);
         }
         // Form 32 (constructed), number 16 is SEQUENCE. If it is absent, optionalParams stays
         // null from Init.
         if (context.MatchElemTag(0, 32, 16, elemLen, false))
         {   // optionalParams
             optionalParams = new AsnOptionalParameters();
             optionalParams.Decode(buffer, true, elemLen.mValue); 
         }

         // If present, decode extension extElem1

         if (!context.Expired())
         {
            Asn1Tag peekedTag = buffer.PeekTag();
            // A trailing tag that matches a known element means a repeated or out-of-order
            // element, not an extension.
            if (peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 32, 16))
            {
               throw new Asn1SeqOrderException();
            }
            // Loops until the context length is used up, so all remaining components go into this
            // one open extension.
            extElem1 = new Asn1OpenExt(); do { extElem1.DecodeComponent(buffer); } while (!context.Expired()); // IE: Asn1OpenExt 
         }
         else
         {
            extElem1 = null;
         }

         // -9999 marks indefinite length, so the end-of-contents octets must be read.
         if (explicitTagging && implicitDecodeLength == -9999)
         {
            MatchTag(buffer, Asn1Tag.EOC);
         }
      }

      // Encode

      public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
      {
         int encodeLength = 0;
         if (extElem1 != null)
         {
             // False writes the stored extension bytes as they are, with no tag of their own.
             encodeLength += extElem1.Encode(buffer, false); // IE: Asn1OpenExt
         }
         if (optionalParams != null)
         {
             encodeLength += optionalParams.Encode(buffer, true);
         }
         // Must be non-null, since it is encoded without a check.
         encodeLength += u8sLocationID.Encode(buffer, true);
         if (explicitTagging)
         {
            // For example, 20 content bytes get 0x30 and the short-form length 0x14 prepended, so
            // 22 is returned.
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
         }
         return encodeLength;
      }

      // Print to console

      public override void Print(TextWriter _out, string _varName, int _level)
      {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");
         if (u8sLocationID != null)
         {
            u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
         }
         if (optionalParams != null)
         {
             optionalParams.Print(_out, "optionalParams", _level + 1);
         }
         if (extElem1 != null)
         {
             extElem1.Print(_out, "extElem1", _level + 1);
         }
         Indent(_out, _level);
         _out.WriteLine("}");
      }
   }
}
