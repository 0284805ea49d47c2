/*
 * Defines an ASN.1 ENUMERATED with five named values and their text names. Decoding is left to the
 * base type. Encode writes the value through the base without a tag and adds the ENUMERATED tag
 * itself when asked, while ToString and Print show the constant's name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/// <summary>
/// Unlike the presence call types, this type takes its key from
/// _UC_Server_Access_Protocol_MainValues.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnPresenceCommonRights : Asn1Enumerated
{
  public const int eBlocked = 0;
  public const int ePublic = 98305;
  public const int eCompany = 163873;
  public const int eTeam = 294947;
  public const int ePersonal = 557107;

  public AsnPresenceCommonRights() {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }
  public AsnPresenceCommonRights(int value_) : base(value_) {
    SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
  }

  public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
  {
    base.Decode(buffer, explicitTagging, implicitLength);
  }

  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
  {
    // The content is encoded untagged first; with explicit tagging the ENUMERATED tag and length
    // then go in front of it, so a 3-byte value returns 3 plus the header size.
    int totalLen = base.Encode(buffer, false);
    if (explicitTagging) {
      totalLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLen);
    }
    return totalLen;
  } // Encode

  public override String ToString() {
    int val = mValue;
    switch (val) {
    case eBlocked:
      return "eBlocked";
    case ePublic:
      return "ePublic";
    case eCompany:
      return "eCompany";
    case eTeam:
      return "eTeam";
    case ePersonal:
      return "ePersonal";
    }
    // Any value outside the five constants, including one decoded from input, shows as UNDEFINED
    // instead of throwing.
    return "UNDEFINED";
  }

  public override void Print(TextWriter _out, String _varName, int _level)
  {
    Indent(_out, _level);
    _out.WriteLine(_varName + " = " + ToString());
  }
}

}
