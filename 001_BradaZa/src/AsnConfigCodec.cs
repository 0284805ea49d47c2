/*
 * Encodes and decodes a SEQUENCE whose single required component is a universal INTEGER held in
 * iType, followed by optional unknown extension components. Decode throws when the INTEGER is
 * missing and collects any trailing components into extElem1. Encode writes the extension data,
 * then iType, then the optional SEQUENCE header.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System;
   using System.IO;
   using BradaZa;
   
   public class AsnConfigCodec : Asn1Type {
      public Asn1Integer iType = null;

      // parameters to support extensibility
      public Asn1OpenExt extElem1 = null;

   
      public  AsnConfigCodec() {
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public  AsnConfigCodec (Asn1Integer iType_) {
         iType = iType_;
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

public  AsnConfigCodec (long iType_) {
         iType = new Asn1Integer(iType_);
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public void Init()
      {
         // initialize elements
         iType = null;

         extElem1 =null;

      }  

      /// <summary>
      /// A missing iType raises Asn1MissingRequiredException, so a successfully decoded instance
      /// always has iType set.
      /// </summary>
      public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
         int implicitLength)
      {
         int len = explicitTagging ?  MatchTag( buffer, Asn1Tag.SEQUENCE) : 
               implicitLength;

         Init();


         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
         IntHolder lenHolder = new IntHolder();

         // Tag (0x00, 0x00, 2) is the universal INTEGER tag. iType decodes with explicit tagging
         // because it keeps that tag of its own, unlike the context-tagged fields of
         // AsnComputerReplicate.
         if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, 
               false)) {
            iType = new Asn1Integer();
            iType.Decode(buffer, true, lenHolder.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         if ( !context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A second INTEGER after iType cannot be an extension and is rejected as out of order,
            // while any other tag starts the extension data.
            if (tag.Equals((short)0x00, (short)0x00, 2)  
                  )
            {
               throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!context.Expired()) { 
              extElem1.DecodeComponent(buffer); 
            }
         } else {
            extElem1 = null;
         }

         if (explicitTagging && len == -9999)
            MatchTag( buffer, Asn1Tag.EOC);
      }


      public override int Encode(Asn1BerEncodeBuffer buffer, bool 
         explicitTagging) {

         int explicitLen = 0;
         int implicitLen;

         if (extElem1 != null) {
             implicitLen = extElem1.Encode(buffer, false);
             explicitLen += implicitLen;
         }
 
            // iType is required and is not checked for null here, so it must be set before
            // encoding. It writes its own INTEGER tag, hence true.
            implicitLen = iType.Encode(buffer, true);
            explicitLen += implicitLen;

         if (explicitTagging) {
            explicitLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, 
               explicitLen);
         }
         return explicitLen;
      }
   
      public override void Print(TextWriter _out, string _varName, int _level) {
         Indent(_out, _level);
         _out.WriteLine(_varName + " {");

         if (iType != null) iType.Print(_out, "iType", (_level+1));

         if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level+1));

         Indent(_out, _level);
         _out.WriteLine("}");
      }
   }


}
