/*
 * Wraps an enumerated result code for setting remote office on a line, with named values 0 to 3;
 * the Asn1Enumerated base does the BER work, and ToString and Print show the value as its constant
 * name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnCtiLineSetRemoteOfficeError : Asn1Enumerated {
  public AsnCtiLineSetRemoteOfficeError() {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public AsnCtiLineSetRemoteOfficeError(int value_) : base (value_) {
    SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
  }

  public const int success = 0;
  public const int generalerror = 1;
  public const int accessdenied = 2;
  public const int invalidline = 3;

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // Only the contents come from the base; the tag and length are prepended under explicit
    // tagging, and the total byte count is returned.
    int _aal = base.Encode(buffer, false);

    if (explicitTagging) {
      _aal += buffer.EncodeTagAndLength (_TAG, _aal);
    }
    return _aal;

  }

  public override String ToString ()
  {
    // Values other than the four constants fall through to "UNDEFINED".
    switch (mValue) {
      case success: return "success";
      case generalerror: return "generalerror";
      case accessdenied: return "accessdenied";
      case invalidline: return "invalidline";
      default: return "UNDEFINED";
    }
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
}
}
