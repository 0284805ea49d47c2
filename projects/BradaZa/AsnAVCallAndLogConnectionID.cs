/*
 * Holds three UTF-8 strings as a BER SEQUENCE and converts them to and from bytes. Decode reads
 * the fields in declared order, each under its universal UTF8String tag, and throws if any one is
 * absent. Encode writes them in the opposite order, adds the SEQUENCE header last and returns the
 * byte count. Print writes a nested text dump that skips null fields, and every constructor calls
 * SetKey with the same runtime key.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnAVCallAndLogConnectionID : Asn1Type
    {
        public Asn1UTF8String	u8sCallID;
        public Asn1UTF8String	u8sEndpointID;
        public Asn1UTF8String	u8sLogEndpointID;
        /// <summary>
        /// Leaves all three fields null; they must be assigned before Encode, which uses each one
        /// without a null check.
        /// </summary>
        public AsnAVCallAndLogConnectionID()
        { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }
        public AsnAVCallAndLogConnectionID
        (
            Asn1UTF8String u8sCallID_,
            Asn1UTF8String u8sEndpointID_,
            Asn1UTF8String u8sLogEndpointID_
        )
        {
            u8sCallID = u8sCallID_;
            u8sEndpointID = u8sEndpointID_;
            u8sLogEndpointID = u8sLogEndpointID_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }
        public AsnAVCallAndLogConnectionID
        (
            String u8sCallID_,
            String u8sEndpointID_,
            String u8sLogEndpointID_
        )
        {
            u8sCallID = new Asn1UTF8String(u8sCallID_);
            u8sEndpointID = new Asn1UTF8String(u8sEndpointID_);
            u8sLogEndpointID = new Asn1UTF8String(u8sLogEndpointID_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }

        /// <summary>
        /// Clears the fields so that a Decode into a reused object keeps no values from an earlier
        /// message.
        /// </summary>
        public void Init()
        {
            u8sCallID = null;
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
          // With explicit tagging the SEQUENCE tag is read here and its length is given to the
          // context below; otherwise the caller has already read the tag and passes its length in.
          int length = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();

          Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, length);
          IntHolder totalLength = new IntHolder();

          // Universal tag 12 is UTF8String; each of the three fields needs it in this position, or
          // decoding stops with Asn1MissingRequiredException.
          if (context.MatchElemTag(0, 0, 12, totalLength, false)) {
             u8sCallID = new Asn1UTF8String ();
             u8sCallID.Decode (buffer, true, totalLength.mValue);
          }
          else throw new Asn1MissingRequiredException(buffer);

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


          // An indefinite-length SEQUENCE ends with an end-of-contents marker, which is read here
          // so the buffer ends up after this value.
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

          
          // Fields go in last to first, and the SEQUENCE header is written after its content,
          // which fits a buffer that is filled from the back. Example: string encodings of 9, 7
          // and 5 bytes give totalBytes 21, and a one-byte tag plus a one-byte short length raise
          // it to 23.
          encodedBytes = u8sLogEndpointID.Encode (buffer, true);
          totalBytes = encodedBytes;
          
          
          encodedBytes = u8sEndpointID.Encode (buffer, true);
          totalBytes += encodedBytes;
          
          
          encodedBytes = u8sCallID.Encode (buffer, true);
          totalBytes += encodedBytes;
          
          if (explicitTagging)
              totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);

          return totalBytes;
        }

        public  override void Print (TextWriter _out, String _varName, int _level)
        {
          Indent (_out, _level);
          _out.WriteLine (_varName + " {");

          if (u8sCallID != null) u8sCallID.Print (_out, "u8sCallID", _level+1); 
          if (u8sEndpointID != null) u8sEndpointID.Print (_out, "u8sEndpointID", _level+1); 
          if (u8sLogEndpointID != null) u8sLogEndpointID.Print (_out, "u8sLogEndpointID", _level+1); 
          Indent (_out, _level); _out.WriteLine ("}");
        }


    }
}
