/*
 * Models an ASN.1 ENUMERATED with three named values, 1 to 3. Decoding is left to the base class;
 * encoding writes the value untagged and adds the type's _TAG header when explicit tagging is
 * requested, and ToString and Print give the constant's name for debugging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtACUBROADCASTSENUM : Asn1Enumerated {
  /// <summary>
  /// Values start at 1, so 0 is not a named value and ToString reports it as UNDEFINED.
  /// </summary>
  public const int eACUBROADCASTUPDATE = 1;
  public const int eACUBROADCASTUPDATEALL = 2;
  public const int eACUBROADCASTREPORTSTATUS = 3;

  public AsnMgmtACUBROADCASTSENUM() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtACUBROADCASTSENUM(int value_) : base(value_){
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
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
      // The header length is not added to reverseOffset, so the result includes it: a one-byte
      // value under a two-byte tag and length returns 3, unlike
      // AsnMetaDirectoryPasswordEncryption, which would return 1.
      buffer.EncodeTagAndLength ( _TAG, buffer.GetLength() - reverseOffset);
    }
    return (buffer.GetLength() - reverseOffset);
  } /*Encode*/
  
  /// <summary>
  /// Anything outside 1 to 3 is reported as UNDEFINED.
  /// </summary>
  public override System.String ToString() {
   switch (mValue) {
     case eACUBROADCASTUPDATE : return "eACUBROADCASTUPDATE";
     case eACUBROADCASTUPDATEALL : return "eACUBROADCASTUPDATEALL";
     case eACUBROADCASTREPORTSTATUS : return "eACUBROADCASTREPORTSTATUS";
   }
   return "UNDEFINED";
  } /* ToString */
  
  public override void Print (System.IO.TextWriter _out, System.String _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString());
  } /*Print*/

} /*AsnMgmtACUBROADCASTSENUM (Enumerated)*/


} // end of namespace BradaZa
