/*
 * Encodes an ASN.1 enumerated error code whose only named value is general (100). The value is
 * encoded first and its tag is added only when explicitTagging is true. ToString turns the code
 * into text for Print.
 */
namespace BradaZa
{
using System;
using System.IO;

public class AsnAVMakeCallErrorEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
{
  public const int general = 100;

  public AsnAVMakeCallErrorEnum()
  {
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public AsnAVMakeCallErrorEnum(int value_) : base(value_)
  {
    SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
  }

  public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, 
  bool explicitTagging, int implicitLength)
  {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    int totalCount = base.Encode(buffer, false);

    if (explicitTagging)
    {
      totalCount += buffer.EncodeTagAndLength(_TAG, totalCount);
    }
    return totalCount;
  }

  public override String ToString()
  {
    // Any value other than 100 prints as "UNDEFINED".
    switch (mValue)
    {
      case general:
        return "general";

      default:
        return "UNDEFINED";
    }
  }

  public override void Print(TextWriter _out, string _varName, int _level)
  {
    this.Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
}
}
