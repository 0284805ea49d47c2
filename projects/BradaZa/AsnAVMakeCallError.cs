/*
 * Carries an error result as a BER SEQUENCE: an enumerated error detail, a UTF-8 error text and
 * optional AsnOptionalParameters. Decode requires the first two in order and takes the third only
 * if a SEQUENCE tag follows. Encode writes the fields that are present back to front and returns
 * the byte count. Constructors take either runtime objects or plain int and string values, with or
 * without optional parameters.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{


    public  class AsnAVMakeCallError : Asn1Type
    {
        /// <summary>
        /// errorDetail and u8sErrorString must be non-null for Encode; optionalParams may stay null
        /// and is then left out.
        /// </summary>
        public AsnAVMakeCallError_errorDetail	errorDetail;
        public Asn1UTF8String	u8sErrorString;
        public AsnOptionalParameters	optionalParams;
        public AsnAVMakeCallError()
        { SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); }
        public AsnAVMakeCallError
        (
            AsnAVMakeCallError_errorDetail errorDetail_,
            Asn1UTF8String u8sErrorString_,
            AsnOptionalParameters optionalParams_
        )
        {
            errorDetail = errorDetail_;
            u8sErrorString = u8sErrorString_;
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }
        /// <summary>
        /// Leaves optionalParams null, so the encoding holds only the two required elements.
        /// </summary>
        public AsnAVMakeCallError
        (
            AsnAVMakeCallError_errorDetail errorDetail_,
            Asn1UTF8String u8sErrorString_
        )
        {
            errorDetail = errorDetail_;
            u8sErrorString = u8sErrorString_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }
        public AsnAVMakeCallError
        (
            int errorDetail_,
            String u8sErrorString_,
            AsnOptionalParameters optionalParams_
        )
        {
            // The int is wrapped with no range check here; values other than 100 still encode but
            // print as UNDEFINED.
            errorDetail = new AsnAVMakeCallError_errorDetail(errorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            optionalParams = optionalParams_;
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }
        public AsnAVMakeCallError
        (
            int errorDetail_,
            String u8sErrorString_
        )
        {
            errorDetail = new AsnAVMakeCallError_errorDetail(errorDetail_);
            u8sErrorString = new Asn1UTF8String(u8sErrorString_);
            SetKey(_UC_Server_Access_Protocol_AVValues._rtkey); 
        }

        /// <summary>
        /// Clearing optionalParams matters: when the input has no optional SEQUENCE, the field must
        /// read as null rather than keep an older value.
        /// </summary>
        public void Init()
        {
            errorDetail = null;
            u8sErrorString = null;
            optionalParams = null;
        }

        public override void Decode 
        (
          Asn1BerDecodeBuffer buffer,
          bool explicitTagging,
          int implicitLength
        )
        {
          int length = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

          Init ();

          Asn1BerDecodeContext context = 
            new Asn1BerDecodeContext (buffer, length);
          IntHolder totalLength = new IntHolder();

          // Universal tag 10 is ENUMERATED; a missing detail or missing text throws
          // Asn1MissingRequiredException.
          if (context.MatchElemTag(0, 0, 10, totalLength, false)) {
             errorDetail = new AsnAVMakeCallError_errorDetail ();
             errorDetail.Decode (buffer, true, totalLength.mValue);
          }
          else throw new Asn1MissingRequiredException(buffer);

          if (context.MatchElemTag(0, 0, 12, totalLength, false)) {
             u8sErrorString = new Asn1UTF8String ();
             u8sErrorString.Decode (buffer, true, totalLength.mValue);
          }
          else throw new Asn1MissingRequiredException(buffer);

          // Universal constructed tag 16 is SEQUENCE; when it is absent, no exception is raised
          // and optionalParams stays null.
          if (context.MatchElemTag(0, 32, 16, totalLength, false))
          {
             optionalParams = new AsnOptionalParameters ();
             optionalParams.Decode (buffer, true, totalLength.mValue);
          }

          if (explicitTagging && length == Asn1Type.INDEFINITE_LENGTH) 
            MatchTag (buffer, Asn1Tag.EOC);
        }

        public override int Encode 
        (
          Asn1BerEncodeBuffer buffer, 
          bool explicitTagging
        )
        {
          int totalBytes = 0, encodedBytes = 0;

          
          // As the last field, it comes first in this back-to-front order; it is the only field
          // checked for null.
          if (optionalParams != null) 
          {
              encodedBytes = optionalParams.Encode (buffer, true);
            totalBytes += encodedBytes;
          }
          
          
          encodedBytes = u8sErrorString.Encode (buffer, true);
          totalBytes += encodedBytes;
          
          
          encodedBytes = errorDetail.Encode (buffer, true);
          totalBytes += encodedBytes;
          
          // Example: a 3-byte detail and a 10-byte text with no optional parameters give 13, and
          // the SEQUENCE header adds 2 for a total of 15.
          if (explicitTagging)
              totalBytes += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalBytes);

          return totalBytes;
        }

        public  override void Print (TextWriter _out, String _varName, int _level)
        {
          Indent (_out, _level);
          _out.WriteLine (_varName + " {");

          if (errorDetail != null) errorDetail.Print (_out, "errorDetail", _level+1); 
          if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level+1); 
          if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level+1); 
          Indent (_out, _level); _out.WriteLine ("}");
        }


    }
}
