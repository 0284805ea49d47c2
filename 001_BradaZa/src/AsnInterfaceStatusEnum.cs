/*
 * Wraps a BER ENUMERATED with five named status values: -1, 0, 1, 2 and 5. Encode adds explicit
 * tagging and ToString provides a name lookup for printing. Decode is handled wholly by
 * Asn1Enumerated. Encode writes the untagged content before prefixing the tag, and Print writes
 * the name on one indented line.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnInterfaceStatusEnum : Asn1Enumerated {

  public const int eINTERFACESTATUSUNDEF = -1;
  public const int eINTERFACESTATUSNOTINITIALIZED = 0;
  public const int eINTERFACESTATUSFAILED = 1;
  public const int eINTERFACESTATUSCERTERROR = 2;
  public const int eINTERFACESTATUSOPEN = 5;

  public AsnInterfaceStatusEnum () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnInterfaceStatusEnum (int value_) 
      : base (value_) {
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // Content comes untagged from the base. _TAG and the length are prefixed only for explicit
    // tagging, and the returned total counts them only then.
    int totalEncodedLength = base.Encode (buffer, false);
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (_TAG, totalEncodedLength);
    }
    return totalEncodedLength;
  }

  public override string ToString() {
    string retStr;
    switch (mValue) {
      case eINTERFACESTATUSUNDEF :
        retStr = "eINTERFACESTATUSUNDEF";
        break;
      case eINTERFACESTATUSNOTINITIALIZED :
        retStr = "eINTERFACESTATUSNOTINITIALIZED";
        break;
      case eINTERFACESTATUSFAILED :
        retStr = "eINTERFACESTATUSFAILED";
        break;
      case eINTERFACESTATUSCERTERROR :
        retStr = "eINTERFACESTATUSCERTERROR";
        break;
      case eINTERFACESTATUSOPEN :
        retStr = "eINTERFACESTATUSOPEN";
        break;
      // Codes 3 and 4 sit in the gap between CERTERROR and OPEN. Like any other unlisted value,
      // they print as UNDEFINED.
      default :
        retStr = "UNDEFINED";
        break;
    }
    return retStr;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    this.Indent(_out, _level);
    // Output takes the form name = eINTERFACESTATUSOPEN, indented by _level.
    _out.WriteLine(_varName + " = " + ToString ());
  }

}

}
