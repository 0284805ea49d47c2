/*
 * Defines masks for picking groups of bits out of an AsnPresenceRightsFlags value. They are
 * wrapped as an ASN.1 ENUMERATED that encodes, decodes and prints the same way the flags type
 * does.
 */
namespace BradaZa {
  using System;

  public class AsnPresenceRightsMasks : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
    /// <summary>
    /// 0xF0 covers bits 4 to 7, which include eAppointmentPrivate and eAppointmentPublic. For a
    /// value of 0x30011, value &amp; 0xF0 is 0x10, which is eAppointmentPrivate.
    /// </summary>
    public const int eAppointmentMask = 0xF0;
    /// <summary>
    /// Combines pattern bits 16 to 19 into 0xF0000, leaving ePatternUsed outside. For 0x30011, the
    /// masked result is 0x30000, which is ePublic plus eCompany.
    /// </summary>
    public const int ePatternFlagsMask = (AsnPresenceRightsFlags.eCompany |
                                          AsnPresenceRightsFlags.ePersonal |
                                          AsnPresenceRightsFlags.ePublic |
                                          AsnPresenceRightsFlags.eTeam);
    public AsnPresenceRightsMasks() {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnPresenceRightsMasks(int value_) : base(value_) {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
      System.Boolean explicitTagging,
      System.Int32 implicitLength) {

      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override System.Int32 Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
      System.Boolean explicitTagging) {
      int totalLength = base.Encode(buffer, false);
      if (explicitTagging) {
        totalLength += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    /// <summary>
    /// Only the two exact mask values have names; any other value gives UNDEFINED.
    /// </summary>
    public override System.String ToString() {
      switch (mValue) {
      case eAppointmentMask: return "eAppointmentMask";
      case ePatternFlagsMask: return "ePatternFlagsMask";
      default: return "UNDEFINED";
      }
    }
    public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level) {
      this.Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  } // AsnPresenceRightsMasks
}
