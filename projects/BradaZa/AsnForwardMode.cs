using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa {
  /// <summary>
  /// Class: AsnForwardMode
  /// </summary>
  [ComVisible(false)]
  public class AsnForwardMode : Asn1Enumerated {
    /// <summary>
    /// Wire values 0 to 10 in sequence; renumbering would break the encoding shared with the peer.
    /// </summary>
    public const int iCTIFORWARDUNKNOWN = 0;
    public const int iCTIFORWARDIMMEDIATE = 1;
    public const int iCTIFORWARDBUSY = 2;
    public const int iCTIFORWARDNOANSW = 3;
    public const int iCTIFORWARDBUSYINT = 4;
    public const int iCTIFORWARDBUSYEXT = 5;
    public const int iCTIFORWARDNOANSINT = 6;
    public const int iCTIFORWARDNOANSEXT = 7;
    public const int iCTIFORWARDIMMINT = 8;
    public const int iCTIFORWARDIMMEXT = 9;
    public const int iCTIBACKENDSPECIFIC = 10;
    /// <summary>
    /// Constructor.
    /// </summary>
    public AsnForwardMode() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="value_">Initial value of AsnForwardMode</param>
    public AsnForwardMode(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Decode a element of AsnForwardMode.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data to be decoded</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <param name="implicitLength">length in bytes of the encoded element; used when explicitTagging is false</param>
    /// <exception cref="Asn1Exception">if a decoding error occurs</exception>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
      // Decoding is left to the base class; unknown numbers are accepted and print as "UNDEFINED".
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    /// <summary>
    /// Encode a element of AsnForwardMode.
    /// </summary>
    /// <param name="buffer">contains encoded ASN.1 data</param>
    /// <param name="explicitTagging">use explicit tagging</param>
    /// <returns>length in bytes of the encoded element</returns>
    /// <exception cref="Asn1Exception">if an encoding error occurs</exception>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
      // The value goes into the buffer first and the tag is written after it, because the buffer
      // fills from the end.
      int encodedLength = base.Encode(buffer, false);

      if (explicitTagging) {
        encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
      }
      return encodedLength;
    }

    /// <summary>
    /// Every constant needs a case here or it prints as "UNDEFINED".
    /// </summary>
    public override string ToString() {
      switch (mValue) {
        case iCTIFORWARDUNKNOWN:
          return "iCTIFORWARDUNKNOWN";
        case iCTIFORWARDIMMEDIATE:
          return "iCTIFORWARDIMMEDIATE";
        case iCTIFORWARDBUSY:
          return "iCTIFORWARDBUSY";
        case iCTIFORWARDNOANSW:
          return "iCTIFORWARDNOANSW";
        case iCTIFORWARDBUSYINT:
          return "iCTIFORWARDBUSYINT";
        case iCTIFORWARDBUSYEXT:
          return "iCTIFORWARDBUSYEXT";
        case iCTIFORWARDNOANSINT:
          return "iCTIFORWARDNOANSINT";
        case iCTIFORWARDNOANSEXT:
          return "iCTIFORWARDNOANSEXT";
        case iCTIFORWARDIMMINT:
          return "iCTIFORWARDIMMINT";
        case iCTIFORWARDIMMEXT:
          return "iCTIFORWARDIMMEXT";
        case iCTIBACKENDSPECIFIC:
          return "iCTIBACKENDSPECIFIC";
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
