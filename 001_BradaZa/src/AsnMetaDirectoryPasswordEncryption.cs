/*
 * Models an ASN.1 ENUMERATED with two named values, 0 and 1. Decoding is left entirely to the base
 * class; encoding writes the value untagged and adds the type's _TAG header only when explicit
 * tagging is requested.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMetaDirectoryPasswordEncryption : Asn1Enumerated {
  public const int iEncrypted = 0;
  public const int iPlain = 1;

  public AsnMetaDirectoryPasswordEncryption() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public AsnMetaDirectoryPasswordEncryption(int value_) : base(value_){
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  /* Decoding function */
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode (buffer, explicitTagging, implicitLength);
  } /*Decode*/
  
  /* Encoding function */
  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int reverseOffset = buffer.GetLength();

    int encodedLength = base.Encode (buffer, false);

    if (explicitTagging) {
      // The header length is added to reverseOffset, so the result excludes it: a one-byte value
      // returns 1 even though tag and length add more bytes.
      reverseOffset += buffer.EncodeTagAndLength ( _TAG, buffer.GetLength() - reverseOffset);
    }
    return (buffer.GetLength() - reverseOffset);
  } /*Encode*/
  
  /// <summary>
  /// Any value other than 0 or 1 is reported as UNDEFINED.
  /// </summary>
  public override System.String ToString() {
   switch (mValue) {
     case iEncrypted : return "iEncrypted";
     case iPlain : return "iPlain";
   }
   return "UNDEFINED";
  } /* ToString */
  
  public override void Print (System.IO.TextWriter _out, System.String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString());
  } /*Print*/

} /*AsnMetaDirectoryPasswordEncryption (Enumerated)*/


} // end of namespace BradaZa
