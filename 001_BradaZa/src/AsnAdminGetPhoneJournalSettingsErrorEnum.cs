/*
 * BER ENUMERATED for the phone journal settings error code, with values 0 and 1 and a readable
 * name for each when printing.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnAdminGetPhoneJournalSettingsErrorEnum : Asn1Enumerated
{
  public const int success = 0;

  public const int accessdenied = 1;

  public AsnAdminGetPhoneJournalSettingsErrorEnum () {
    SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
  }
  public AsnAdminGetPhoneJournalSettingsErrorEnum (int value_) : base(value_) {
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
    // The content is encoded untagged first, and _TAG is added only when explicitTagging is set.
    // Because the buffer fills from its end, the tag lands in front of the content.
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
      case accessdenied: return "accessdenied";
    }
    // Any other value, for example 7, prints as UNDEFINED instead of throwing.
    return "UNDEFINED";
  }

  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
}
}
