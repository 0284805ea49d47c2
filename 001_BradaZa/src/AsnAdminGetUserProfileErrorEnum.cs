/*
 * BER ENUMERATED for the user profile error code: 0 success, 1 user not found, 2 access denied,
 * with a name for each used when printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetUserProfileErrorEnum : Asn1Enumerated
{
  public const int success = 0;

  public const int usernotfound = 1;

  public const int accessdenied = 2;

  public AsnAdminGetUserProfileErrorEnum () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }
  public AsnAdminGetUserProfileErrorEnum (int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }

  public override void Decode
    (Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
  {
    base.Decode (buffer, explicitTagging, implicitLength);
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
  {
    int totalLen=0, len;
    // The content is written untagged, and _TAG is placed in front of it only when explicitTagging
    // is set.
    len = base.Encode (buffer, false);
    totalLen += len;

    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
    }
    return totalLen;
  }

  public override string ToString()
  {
    switch (mValue) {
      case success: return "success";
      case usernotfound: return "usernotfound";
      case accessdenied: return "accessdenied";
    }
    // Values outside 0 to 2 print as UNDEFINED.
    return "UNDEFINED";
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    // Prints one indented line in the form name = value, for example error = usernotfound.
    _out.WriteLine(_varName + " = " + ToString());
  }
}
}
