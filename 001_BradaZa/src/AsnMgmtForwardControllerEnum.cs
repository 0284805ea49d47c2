using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
// ---------------------------------------------------------
//
//  AsnMgmtForwardControllerEnum - ENUMERATED
//
// ---------------------------------------------------------
public class AsnMgmtForwardControllerEnum : Asn1Enumerated {
     /**
      Initialize the ASN.1 value.
      <p> Generated from:
      <pre>
      AsnMgmtForwardControllerEnum ::=
      ENUMERATED 
      {
        eCTIFORWARDCONTROLLERPBX(1),
	eCTIFORWARDCONTROLLERTAPISERVERADMIN(2),
	eCTIFORWARDCONTROLLERTAPISERVERUSER(4)
      }
      </pre>
    */

public const int eCTIFORWARDCONTROLLERPBX = 1;
/// <summary>
/// The values are 1, 2 and 4, so they are not contiguous; code must not assume a dense range or
/// index an array by them.
/// </summary>
public const int eCTIFORWARDCONTROLLERTAPISERVERADMIN = 2;
public const int eCTIFORWARDCONTROLLERTAPISERVERUSER = 4;
/** Create a value with default settings. */
public  AsnMgmtForwardControllerEnum () 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

/** Create a value with the specified initial value. */
public  AsnMgmtForwardControllerEnum (int value_) : base(value_) 
{ SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey); }

/**
      Decode this type from a message buffer using the specified encoding rule.
      @param buffer   The <tt>Asn1DecodeBuffer</tt> that contains the
                      encoded bit sequence.
      @param explicitTagging  If true, <tt>decode</tt> the tag and length
                      octets for this type; otherwise, only decode the
                      appropriate number of bits for the type that do not
                      include the tag and length bytes.
      @param implicitLength  The number of bytes (or other appropriate unit
                      of measure) used to contain this type in the encoded
                      stream.  Implicit length is typically used for types
                      declared using implicit tagging or whenever explicit
                      tagging is turned off.
*/
public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
{
   // The base class decodes the value; any integer is accepted, including ones outside the listed
   // constants.
   base.Decode (buffer, explicitTagging, implicitLength);
}

/**
      Encode this type to a message buffer using the specified encoding rule.
      @param buffer   The <tt>Asn1EncodeBuffer</tt> to perform the encode.
      @param explicitTagging  If true, <tt>encode</tt> the tag and length
                        octets for this type; otherwise, only encode the
                        appropriate number of bits for the type that do not
                        include the tag and length bytes.
      @return   Total number of bytes encoded for this type.
*/
public override  int Encode (Asn1BerEncodeBuffer  buffer, bool  explicitTagging) 
{
   // The content is encoded without a tag, then ENUMERATED's own tag is added only when
   // explicitTagging is set.
   int totalBytes = base.Encode (buffer, false);
   if (explicitTagging)
   {
     // The length written is the content size, e.g. 1 byte for the value 4, giving 3 bytes in
     // total.
     totalBytes += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalBytes);
   }
   return totalBytes;
}

public override String ToString() {
  switch (mValue) {
  case eCTIFORWARDCONTROLLERPBX:
      return "eCTIFORWARDCONTROLLERPBX";
  case eCTIFORWARDCONTROLLERTAPISERVERADMIN:
      return "eCTIFORWARDCONTROLLERTAPISERVERADMIN";
  case eCTIFORWARDCONTROLLERTAPISERVERUSER:
      return "eCTIFORWARDCONTROLLERTAPISERVERUSER";
  // Values other than 1, 2 and 4 print as UNDEFINED instead of throwing, so unknown values decoded
  // from the wire can still be shown.
  default:
      return "UNDEFINED";
  }
}
/**
      Print this Enumerated value to a <tt>TextWriter</tt>. For debugging only. 

      @param  _out The PrintWriter to print to. 
      @param  _varName A variable name to identify the output. 
      @param _level The indentation level. 
   */
   public override void Print (TextWriter _out, String _varName, int _level) 
     {
       Indent (_out, _level);
       _out.WriteLine (_varName + " = " + ToString ());
     }
}
}
