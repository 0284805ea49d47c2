/*
 * Wraps an ENUMERATED value with two named constants, eNONE (0) and eACTIVEDIRECTORY (1), for BER
 * coding and printing.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtAdminUserManagerType : Asn1Enumerated {
  public const int eNONE=0;
  public const int eACTIVEDIRECTORY=1;
  
  public AsnMgmtAdminUserManagerType() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAdminUserManagerType(int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // The base call writes only the content octets, and the ENUMERATED header is added here when
    // tagging is explicit. For example, value 1 takes one content byte plus a two-byte header,
    // three bytes in all.
    int totalLength = base.Encode(buffer, false);
    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG,
						totalLength);
    }
    return totalLength;
  }

  public override string ToString() {
    switch (mValue) {
      case eNONE:
        return "eNONE";
      case eACTIVEDIRECTORY:
        return "eACTIVEDIRECTORY";
    }
    // Any other number prints as UNDEFINED rather than failing.
    return "UNDEFINED";
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
}
}
