/*
 * Names the presence rights bit values, wrapped as an ASN.1 ENUMERATED that holds a single
 * integer. Decode defers to the base type. Encode writes the content and adds the ENUMERATED tag
 * only when explicit tagging is asked for. ToString and Print map the value to its constant name.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceRightsFlags : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
    public const int eBlocked = 0;
    /// <summary>
    /// Each right is a separate bit: eVisible is 1, eChangeable 2, eAppointmentPrivate 16 and
    /// eAppointmentPublic 32. The pattern bits run from ePatternUsed at 32768 up to ePersonal at
    /// 524288.
    /// </summary>
    public const int eVisible = 1 << 0;
    public const int eChangeable = 1 << 1;
    public const int eAppointmentPrivate = 1 << 4;
    public const int eAppointmentPublic = 1 << 5;
    public const int ePatternUsed = 1 << 15;
    public const int ePublic = 1 << 16;
    public const int eCompany = 1 << 17;
    public const int eTeam = 1 << 18;
    public const int ePersonal = 1 << 19;
    public AsnPresenceRightsFlags() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnPresenceRightsFlags(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      // The content is written untagged first, and the tag and length go in front of it afterwards
      // when explicitTagging is set.
      int totalLength = base.Encode(buffer, false);
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Matches exact values only, so a combined value such as eVisible | eChangeable, which is 3,
    /// returns UNDEFINED.
    /// </summary>
    public override System.String ToString() {
      switch (mValue) {
      case eBlocked: return "eBlocked";
      case eVisible: return "eVisible";
      case eChangeable: return "eChangeable";
      case eAppointmentPrivate: return "eAppointmentPrivate";
      case eAppointmentPublic: return "eAppointmentPublic";
      case ePatternUsed: return "ePatternUsed";
      case ePublic: return "ePublic";
      case eCompany: return "eCompany";
      case eTeam: return "eTeam";
      case ePersonal: return "ePersonal";
      default: return "UNDEFINED";
      }
    }
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      this.Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  } // AsnPresenceRightsFlags
}
