/*
 * Carries a license string as a BER SEQUENCE. Its one required component is a UTF8String, which
 * may be followed by unknown extension components. Decode clears the fields through Init, reads
 * the string, and then gathers any remaining components into extElem1. Encode writes these in
 * reverse, so the output puts the string first and the extensions after it.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtAddLicenseArgument : Asn1Type {
  public Asn1UTF8String u8sLicense;
  public Asn1OpenExt extElem1;

  public AsnMgmtAddLicenseArgument() {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAddLicenseArgument(Asn1UTF8String u8sLicense_) {
    u8sLicense = u8sLicense_;
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public AsnMgmtAddLicenseArgument(string u8sLicense_) {
    u8sLicense = new Asn1UTF8String(u8sLicense_);
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
  }

  public void Init() {
    u8sLicense = null;
    extElem1 = null;
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ?
    MatchTag(buffer, Asn1Tag.SEQUENCE)
    :
    implicitLength;

    // Clearing first means a reused object keeps no value or extension from an earlier decode.
    Init();
    Asn1BerDecodeContext dec = new Asn1BerDecodeContext(buffer, len);
    IntHolder cdr = new IntHolder();

    if (dec.MatchElemTag(0, 0, 12, cdr, false)) {
      u8sLicense = new Asn1UTF8String();
      u8sLicense.Decode(buffer, true, cdr.mValue);
    } else {
      throw new Asn1MissingRequiredException(buffer);
    }

    // Anything left after the string is an extension. A second UTF8String tag here is a root
    // component out of place, so it is rejected rather than taken as an extension.
    if (!dec.Expired()) {
      Asn1Tag _opentag = buffer.PeekTag();
      if (_opentag.Equals(0, 0, 12)) {
        throw new Asn1SeqOrderException();
      }
      extElem1 = new Asn1OpenExt();
      while (!dec.Expired())
      {
	extElem1.DecodeComponent(buffer);
      }
    } else {
      extElem1 = null;
    }

    if (explicitTagging && len == -9999) MatchTag(buffer, Asn1Tag.EOC);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int totalLength = 0;
    int encodedLength;

    if (extElem1 != null) {
      encodedLength = extElem1.Encode(buffer, false);
      totalLength += encodedLength;
    }
    // u8sLicense is dereferenced, so it must be set before encoding. Extensions are written before
    // it because the buffer is filled from its end.
    encodedLength = u8sLicense.Encode(buffer, true);
    totalLength += encodedLength;

    if (explicitTagging) {
      totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
    }
    return totalLength;
  }

  public override void Print(TextWriter _out, string _varName, int _level) {
    Indent(_out, _level);
    _out.WriteLine(_varName + " {");
    if (u8sLicense != null) u8sLicense.Print(_out, "u8sLicense", _level+1);
    if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
    Indent(_out, _level);
    _out.WriteLine("}");
  }
}
}
