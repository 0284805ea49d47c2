/*
 * Encodes and decodes a SEQUENCE of two required universal INTEGERs, minPort then maxPort,
 * followed by optional unknown extension components. Because both share the INTEGER tag, they are
 * told apart only by position: the first INTEGER read is minPort and the second is maxPort. Encode
 * writes the extension data, then maxPort, then minPort, the reverse of their decode order.
 */
namespace BradaZa
{
   using Com.Garlabex.Asn1.Runtime;
   using System;
   using System.IO;
   using BradaZa;
   
   public class AsnConfigPorts : Asn1Type {
      public Asn1Integer minPort = null;
      public Asn1Integer maxPort = null;

      // parameters to support extensibility
      public Asn1OpenExt extElem1 = null;

   
      public  AsnConfigPorts() {
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public  AsnConfigPorts (Asn1Integer minPort_,
                              Asn1Integer maxPort_) {
         minPort = minPort_;
         maxPort = maxPort_;
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

/// <summary>
/// Wraps the two values without checking that minPort is at most maxPort, and neither this class
/// nor Decode compares them.
/// </summary>
public  AsnConfigPorts (long minPort_,
                              long maxPort_) {
         minPort = new Asn1Integer(minPort_);
         maxPort = new Asn1Integer(maxPort_);
      SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
      }

      public void Init()
      {
         // initialize elements
         minPort = null;
         maxPort = null;

         extElem1 =null;

      }  

      public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
         int implicitLength)
      {
         int len = explicitTagging ?  MatchTag( buffer, Asn1Tag.SEQUENCE) : 
               implicitLength;

         Init();


         Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
         IntHolder lenHolder = new IntHolder();

         // If the content holds no INTEGER, decoding stops here with Asn1MissingRequiredException.
         if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, 
               false)) {
            minPort = new Asn1Integer();
            minPort.Decode(buffer, true, lenHolder.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         // Example: content with a single INTEGER fills minPort, then fails this match and throws
         // for the missing maxPort.
         if (context.MatchElemTag((short)0x00, (short)0x00, 2, lenHolder, 
               false)) {
            maxPort = new Asn1Integer();
            maxPort.Decode(buffer, true, lenHolder.mValue);
         }
         else
            throw new Asn1MissingRequiredException(buffer);

         if ( !context.Expired()) {
            Asn1Tag tag = buffer.PeekTag();
            // A third INTEGER is rejected as out of order rather than taken as an extension. For
            // example, three INTEGERs fill both ports and then throw Asn1SeqOrderException here.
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
 
            // Both ports must be non-null, since they are encoded without a null check. maxPort is
            // written before minPort because fields are emitted last to first.
            implicitLen = maxPort.Encode(buffer, true);
            explicitLen += implicitLen;

            implicitLen = minPort.Encode(buffer, true);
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

         if (minPort != null) minPort.Print(_out, "minPort", (_level+1));
         if (maxPort != null) maxPort.Print(_out, "maxPort", (_level+1));

         if (extElem1 != null) extElem1.Print(_out, "extElem1", (_level+1));

         Indent(_out, _level);
         _out.WriteLine("}");
      }
   }


}
