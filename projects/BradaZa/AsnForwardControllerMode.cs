using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa {
  /// <summary>
  /// Class: AsnForwardControllerMode
  /// </summary>
  [ComVisible(false)]
  public class AsnForwardControllerMode : Asn1Enumerated {
    /// <summary>
    /// Wire values 0 to 2; their numbers must stay in step with the peer.
    /// </summary>
    public const int iCTIFORWARDCONTROLLERPBX = 0;
    public const int iCTIFORWARDCONTROLLERTAPISERVERADMIN = 1;
    public const int iCTIFORWARDCONTROLLERTAPISERVERUSER = 2;
    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnForwardControllerMode() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="value_">Initial value of AsnForwardControllerMode</param>
    public AsnForwardControllerMode(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode a element of AsnForwardControllerMode.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // Decoding is left to the base ENUMERATED handling; values outside the constants are kept
      // and print as "UNDEFINED".
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Encode a element of AsnForwardControllerMode.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // Only the value is encoded first; the ENUMERATED tag is added after it when explicit
      // tagging is requested.
      int encodedLength = base.Encode(buffer, false);

      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// Names known values; any other value gives "UNDEFINED" instead of throwing.
    /// </summary>
    public override string ToString() {
      switch (mValue) {
        case iCTIFORWARDCONTROLLERPBX:
          return "iCTIFORWARDCONTROLLERPBX";
        case iCTIFORWARDCONTROLLERTAPISERVERADMIN:
          return "iCTIFORWARDCONTROLLERTAPISERVERADMIN";
        case iCTIFORWARDCONTROLLERTAPISERVERUSER:
          return "iCTIFORWARDCONTROLLERTAPISERVERUSER";
        default:
          return "UNDEFINED";
      }
    }

    /// <summary>
    /// Print value in text format.
    /// </summary>
    /// <param name="_out">A stream to print data content</param>
    /// <param name="_varName">An application-specified variable name for this type</param>
    /// <param name="_level">An initial indentation level</param>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
