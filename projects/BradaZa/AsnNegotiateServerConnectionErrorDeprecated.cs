/*
 * Holds a BER SEQUENCE made of an enumerated error detail, a UTF8String error text and an optional
 * parameter block, and converts it to and from bytes. The constructors fill the fields either from
 * ready-made ASN.1 values or from a plain int and string, and every constructor sets the same key.
 * Decode clears the fields with Init, then reads the elements from the buffer in their declared
 * order. Encode writes them last-to-first into an encode buffer and returns the byte count. Print
 * writes an indented text dump of whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
public class AsnNegotiateServerConnectionErrorDeprecated : Asn1Type {

        public AsnNegotiateServerConnectionErrorDeprecated_errorDetail errorDetail;
        public Asn1UTF8String u8sErrorString;
  /// <summary>
  /// Optional: stays null when the element is absent from decoded input, and Encode skips it when
  /// null.
  /// </summary>
  public AsnOptionalParameters optionalParams;

        public AsnNegotiateServerConnectionErrorDeprecated () {SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);}
        
        public AsnNegotiateServerConnectionErrorDeprecated (
            AsnNegotiateServerConnectionErrorDeprecated_errorDetail errorDetail_, 
            Asn1UTF8String u8sErrorString_,
            AsnOptionalParameters optionalParams_) 
        {
            errorDetail = errorDetail_; 
            u8sErrorString = u8sErrorString_; 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Leaves optionalParams null, so Encode omits that element.
        /// </summary>
        public AsnNegotiateServerConnectionErrorDeprecated (
            AsnNegotiateServerConnectionErrorDeprecated_errorDetail errorDetail_, 
            Asn1UTF8String u8sErrorString_) 
        {
            errorDetail = errorDetail_; 
            u8sErrorString = u8sErrorString_; 
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }
       
        /// <summary>
        /// Wraps the raw int and string in their ASN.1 types; the int is not checked against the
        /// enumeration's named values here.
        /// </summary>
        public AsnNegotiateServerConnectionErrorDeprecated (
            int errorDetail_, 
            string u8sErrorString_,
            AsnOptionalParameters optionalParams_) 
        {
            errorDetail = new AsnNegotiateServerConnectionErrorDeprecated_errorDetail(errorDetail_); 
            u8sErrorString = new Asn1UTF8String(u8sErrorString_); 
            optionalParams = optionalParams_; 
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        public AsnNegotiateServerConnectionErrorDeprecated (
            int errorDetail_, 
            string u8sErrorString_) 
        {
            errorDetail = new AsnNegotiateServerConnectionErrorDeprecated_errorDetail(errorDetail_); 
            u8sErrorString = new Asn1UTF8String(u8sErrorString_); 
            SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
        }

        /// <summary>
        /// Decode calls this first, so an optional element missing from new input cannot keep a
        /// value left over from an earlier decode.
        /// </summary>
        public void Init () 
        {
            errorDetail = null;
            u8sErrorString = null;
            optionalParams = null;
        }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the SEQUENCE tag is read here and its length is used; otherwise
        // the caller has already read an implicit tag and passes the content length in.
        int seqDataLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

                Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqDataLen);

        IntHolder lenHolder = new IntHolder ();

        // Begin decoding ...
        if (context.MatchElemTag ((short)0x00, (short)0x00, 10, lenHolder, false)) {
            // Universal primitive tag 10 is ENUMERATED; a mismatch means the required first
            // element is absent, and decoding fails with Asn1MissingRequiredException.
            errorDetail = new AsnNegotiateServerConnectionErrorDeprecated_errorDetail();
            errorDetail.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // Universal tag 12 is UTF8String; elements must arrive in this order, so this check runs
        // only after errorDetail has been consumed.
        if (context.MatchElemTag ((short)0x00, (short)0x00, 12, lenHolder, false)) {
            u8sErrorString = new Asn1UTF8String();
            u8sErrorString.Decode (buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);

        // Universal constructed tag 16 is SEQUENCE; if the next element is not one, optionalParams
        // stays null from Init and no error is raised.
        if (context.MatchElemTag ((short)0x00, (short)0x20, 16, lenHolder, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        }

        // An indefinite-length outer SEQUENCE ends with an end-of-contents marker, which is
        // consumed here so the buffer is left just past this value; with implicit tagging the
        // caller does that.
        if (explicitTagging && seqDataLen == Asn1Length.INDEFINITE_LENGTH) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Example: a 3-byte errorDetail and a 7-byte string give 10 content bytes; explicit
        // tagging adds a one-byte SEQUENCE tag and a one-byte short-form length, so 12 is
        // returned.
        int totalEncLen = 0;
        int encLen;


        // Encode the fields in reverse order ... 
 
                if (optionalParams != null) {
            encLen = optionalParams.Encode (buffer, true);
            totalEncLen += encLen;
        }

                // The required fields are dereferenced without a null check, so encoding with
                // u8sErrorString or errorDetail unset throws NullReferenceException.
                encLen = u8sErrorString.Encode (buffer, true);
        totalEncLen += encLen;


        encLen = errorDetail.Encode (buffer, true);
        totalEncLen += encLen;

        if (explicitTagging) {
            // The header goes in last because its length field needs the total size of the
            // contents already written.
            totalEncLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncLen);
        }

        return totalEncLen;
    }

        public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Post-increment prints the opening line at the caller's level and the fields one level
        // deeper; the decrement below restores the level for the closing brace.
        Indent (_out, _level++);
        _out.WriteLine (_varName + " {");

                if (errorDetail != null) errorDetail.Print (_out, "errorDetail", _level);
        if (u8sErrorString != null) u8sErrorString.Print (_out, "u8sErrorString", _level);
    if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level);

        Indent (_out, --_level);
        _out.WriteLine ("}");
    }
}
}
