/*
 * Wraps a BER ENUMERATED whose named values run from -1 to 6, adding an explicit tag on encode and
 * a name lookup for printing. Decoding is left to Asn1Enumerated. Encode writes the content first
 * and the tag and length after it. ToString and Print turn the stored value into its constant's
 * name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnInterfaceProtocolEnum : Asn1Enumerated {

  /// <summary>
  /// These constants are the only values ToString names; any other value stored in mValue prints as
  /// UNDEFINED.
  /// </summary>
  public const int ePROTOCOLUNDEF = -1;
  public const int ePROTOCOLTCP = 0;
  public const int ePROTOCOLSTARTTLSOPTIONAL = 1;
  public const int ePROTOCOLSTARTTLSMANDATORY = 2;
  public const int ePROTOCOLTLS = 3;
  public const int ePROTOCOLTLSFILECERT = 4;
  public const int ePROTOCOLUDP = 5;
  public const int ePROTOCOLMTLS = 6;

  public AsnInterfaceProtocolEnum () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnInterfaceProtocolEnum (int value_) 
      : base (value_) {
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // Tag and value handling are left wholly to the base class.
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The base writes the value without a tag. The inherited _TAG and the content length are added
    // only when explicit tagging is asked for.
    int totalEncodedLength = base.Encode (buffer, false);
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (_TAG, totalEncodedLength);
    }
    return totalEncodedLength;
  }

  public override string ToString() {
    string retStr;
    switch (mValue) {
      case ePROTOCOLUNDEF :
        retStr = "ePROTOCOLUNDEF";
        break;
      case ePROTOCOLTCP :
        retStr = "ePROTOCOLTCP";
        break;
      case ePROTOCOLSTARTTLSOPTIONAL :
        retStr = "ePROTOCOLSTARTTLSOPTIONAL";
        break;
      case ePROTOCOLSTARTTLSMANDATORY :
        retStr = "ePROTOCOLSTARTTLSMANDATORY";
        break;
      case ePROTOCOLTLS :
        retStr = "ePROTOCOLTLS";
        break;
      case ePROTOCOLTLSFILECERT :
        retStr = "ePROTOCOLTLSFILECERT";
        break;
      case ePROTOCOLUDP :
        retStr = "ePROTOCOLUDP";
        break;
      case ePROTOCOLMTLS :
        retStr = "ePROTOCOLMTLS";
        break;
      // A value with no constant, for example 7, gives UNDEFINED. This differs from
      // ePROTOCOLUNDEF, which is returned for -1.
      default :
        retStr = "UNDEFINED";
        break;
    }
    return retStr;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    // Prints one indented line such as name = ePROTOCOLTLS.
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString ());
  }

}

}
