/*
 * Wraps an ASN.1 ENUMERATED with the known values general (0) and invalidProtocolVersion (1);
 * decoding is left to the base class, and encoding adds the tag only when explicitTagging is set.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnNegotiateServerConnectionErrorEnum : Asn1Enumerated {

  public const int general = 0;
  public const int invalidProtocolVersion = 1;

  public AsnNegotiateServerConnectionErrorEnum () {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }
  public AsnNegotiateServerConnectionErrorEnum (int value_): base (value_) {
    SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
  }


  //! Decodes a AsnNegotiateServerConnectionErrorEnum from the supplied buffer.
  public override void Decode
  (Asn1BerDecodeBuffer buffer,
   bool explicitTagging,
   int implicitLength) {
    base.Decode (buffer, explicitTagging, implicitLength);
  }


  //! Encodes this AsnNegotiateServerConnectionErrorEnum.
  public override int Encode
  (Asn1BerEncodeBuffer buffer,
   bool explicitTagging) {
    // The base call writes only the content; when explicitTagging is set, the tag from _TAG and
    // the length are written here on top of it.
    int encodedLength = base.Encode (buffer, false);
    if (explicitTagging) {
      encodedLength +=
      buffer.EncodeTagAndLength (_TAG, encodedLength);
    }

    return encodedLength;

  }


  //! Prints this AsnNegotiateServerConnectionErrorEnum value in string format.
  public override string ToString () {
    // Any value other than the two constants, for example 5, prints as UNDEFINED.
    switch (mValue) {
    case general : return "general";
    case invalidProtocolVersion : return "invalidProtocolVersion";
    default : return "UNDEFINED";
    }
  }


  //! Prints this AsnNegotiateServerConnectionErrorEnum value.
  public override void Print (TextWriter _out, string _varName, int _level) {
    Indent (_out, _level);
    _out.WriteLine (_varName + " = " + ToString ());
  }


}


}
