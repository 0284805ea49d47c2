/*
 * Wraps a BER ENUMERATED for interface kinds numbered -1 through 11 without gaps, so any stored
 * value in that range has a name. Decode passes straight to Asn1Enumerated. Encode writes the
 * untagged content and then prefixes the inherited _TAG and length when explicit tagging is asked
 * for. ToString maps the value to the text of its constant, and Print writes that text on one
 * indented line.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnInterfaceTypeEnum : Asn1Enumerated {

  /// <summary>
  /// -1 is a named value of its own; it is not the fallback used for unknown codes.
  /// </summary>
  public const int eINTERFACETYPEUNDEF = -1;
  public const int eINTERFACETYPEADMIN = 0;
  public const int eINTERFACETYPECLIENT = 1;
  public const int eINTERFACETYPETSP = 2;
  public const int eINTERFACETYPEHTTP = 3;
  public const int eINTERFACETYPEHTTPS = 4;
  public const int eINTERFACETYPELDAP = 5;
  public const int eINTERFACETYPELDAPS = 6;
  public const int eINTERFACETYPEHTTPNODEJS = 7;
  public const int eINTERFACETYPEHTTPSNODEJS = 8;
  public const int eINTERFACETYPESIPREGISTRAR = 9;
  public const int eINTERFACETYPESIPFEDERATION = 10;
  public const int eINTERFACETYPEXMPPFEDERATION = 11;

  public AsnInterfaceTypeEnum () {
    SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnInterfaceTypeEnum (int value_) 
      : base (value_) {
      SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    // Tag matching and reading the value are done entirely by Asn1Enumerated.
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode
      (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // base.Encode with false returns only the content size. The returned total includes the tag
    // and length bytes only when explicitTagging is true.
    int totalEncodedLength = base.Encode (buffer, false);
    if (explicitTagging) {
      totalEncodedLength += buffer.EncodeTagAndLength (_TAG, totalEncodedLength);
    }
    return totalEncodedLength;
  }

  public override string ToString() {
    string retStr;
    switch (mValue) {
      case eINTERFACETYPEUNDEF :
        retStr = "eINTERFACETYPEUNDEF";
        break;
      case eINTERFACETYPEADMIN :
        retStr = "eINTERFACETYPEADMIN";
        break;
      case eINTERFACETYPECLIENT :
        retStr = "eINTERFACETYPECLIENT";
        break;
      case eINTERFACETYPETSP :
        retStr = "eINTERFACETYPETSP";
        break;
      case eINTERFACETYPEHTTP :
        retStr = "eINTERFACETYPEHTTP";
        break;
      case eINTERFACETYPEHTTPS :
        retStr = "eINTERFACETYPEHTTPS";
        break;
      case eINTERFACETYPELDAP :
        retStr = "eINTERFACETYPELDAP";
        break;
      case eINTERFACETYPELDAPS :
        retStr = "eINTERFACETYPELDAPS";
        break;
      case eINTERFACETYPEHTTPNODEJS :
        retStr = "eINTERFACETYPEHTTPNODEJS";
        break;
      case eINTERFACETYPEHTTPSNODEJS :
        retStr = "eINTERFACETYPEHTTPSNODEJS";
        break;
      case eINTERFACETYPESIPREGISTRAR :
        retStr = "eINTERFACETYPESIPREGISTRAR";
        break;
      case eINTERFACETYPESIPFEDERATION :
        retStr = "eINTERFACETYPESIPFEDERATION";
        break;
      case eINTERFACETYPEXMPPFEDERATION :
        retStr = "eINTERFACETYPEXMPPFEDERATION";
        break;
      // Codes below -1 or above 11, for example 12, fall through to UNDEFINED.
      default :
        retStr = "UNDEFINED";
        break;
    }
    return retStr;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    this.Indent(_out, _level);
    // Output takes the form name = eINTERFACETYPELDAP, indented by _level.
    _out.WriteLine(_varName + " = " + ToString ());
  }

}

}
