/*
 * Holds an endpoint string and a log endpoint string as a BER SEQUENCE, used as option [1] of
 * AsnAVEndpointID. Decode requires both UTF8String elements in order and throws when one is
 * missing. Encode writes them in reverse order with an optional SEQUENCE header and returns the
 * byte count, and Print lists the non-null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnAVLogEndpointID : Asn1Type
    {
        public Asn1UTF8String	u8sEndpointID;
        public Asn1UTF8String	u8sLogEndpointID;
        public AsnAVLogEndpointID()
        { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }
        public AsnAVLogEndpointID
        (
            Asn1UTF8String u8sEndpointID_,
            Asn1UTF8String u8sLogEndpointID_
        )
        {
            u8sEndpointID = u8sEndpointID_;
            u8sLogEndpointID = u8sLogEndpointID_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }
        public AsnAVLogEndpointID
        (
            String u8sEndpointID_,
            String u8sLogEndpointID_
        )
        {
            u8sEndpointID = new Asn1UTF8String(u8sEndpointID_);
            u8sLogEndpointID = new Asn1UTF8String(u8sLogEndpointID_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }

        /// <summary>
        /// Resets both fields before decoding so that neither keeps a value from an earlier use.
        /// </summary>
        public void Init()
        {
            u8sEndpointID = null;
            u8sLogEndpointID = null;
        }

        public override void Decode 
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
        {
          // When AsnAVEndpointID decodes this type, it passes explicitTagging false and the length
          // of its [1] element, so no SEQUENCE tag is read here.
          int length = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();

          Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, length);
          IntHolder totalLength = new IntHolder();

          // Tag 12 in the universal class is UTF8String; both fields are required, in this order.
          if (context.MatchElemTag(0, 0, 12, totalLength, false)) {
             u8sEndpointID = new Asn1UTF8String ();
             u8sEndpointID.Decode (buffer, true, totalLength.mValue);
          }
          else throw new Asn1MissingRequiredException(buffer);

          if (context.MatchElemTag(0, 0, 12, totalLength, false)) {
             u8sLogEndpointID = new Asn1UTF8String ();
             u8sLogEndpointID.Decode (buffer, true, totalLength.mValue);
          }
          else throw new Asn1MissingRequiredException(buffer);


          // Reads the end-of-contents marker of an indefinite-length SEQUENCE; in the implicit
          // case AsnAVEndpointID does this instead.
          if (explicitTagging && length == Asn1Type.INDEFINITE_LENGTH) 
            MatchTag (buffer, Asn1Tag.EOC);
        }

        public override int Encode 
        (
          Asn1BerEncodeBuffer buffer, 
          bool explicitTagging
        )
        {
          int totalBytes, encodedBytes = 0;

          
          // The fields are encoded back to front, the log field first, and both must be non-null.
          // AsnAVEndpointID calls this with explicitTagging false, so the result has no SEQUENCE
          // header and the [1] tag stands in its place.
          encodedBytes = u8sLogEndpointID.Encode (buffer, true);
          totalBytes = encodedBytes;
          
          
          encodedBytes = u8sEndpointID.Encode (buffer, true);
          totalBytes += encodedBytes;
          
          if (explicitTagging)
              totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);

          return totalBytes;
        }

        public  override void Print (TextWriter _out, String _varName, int _level)
        {
          Indent (_out, _level);
          _out.WriteLine (_varName + " {");

          if (u8sEndpointID != null) u8sEndpointID.Print (_out, "u8sEndpointID", _level+1); 
          if (u8sLogEndpointID != null) u8sLogEndpointID.Print (_out, "u8sLogEndpointID", _level+1); 
          Indent (_out, _level); _out.WriteLine ("}");
        }


    }
}
