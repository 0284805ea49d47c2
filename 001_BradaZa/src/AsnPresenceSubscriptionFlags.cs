using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;


namespace BradaZa
{
  /// <summary>
  /// Subscription options as separate bits from bit 0 to bit 16, meant to be OR-combined into one
  /// request value.
  /// </summary>
  public class AsnPresenceSubscriptionFlags : Asn1Enumerated
  {
    public AsnPresenceSubscriptionFlags()
    {
      // Uses the PresenceV2 runtime key, not the main key used by the other presence types.
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }

    /// <summary>
    /// Each value is a single bit. Example: Presence | Note | PhoneLines = 1 + 32 + 128 = 161.
    /// </summary>
    public const int ePresenceSubscriptionPresence = 1;
    public const int ePresenceSubscriptionData = 2;
    public const int ePresenceSubscriptionDataIncludeImage = 4;
    public const int ePresenceSubscriptionConfiguration = 8;
    public const int ePresenceSubscriptionAbsentstate = 16;
    public const int ePresenceSubscriptionNote = 32;
    public const int ePresenceSubscriptionAppointment = 64;
    public const int ePresenceSubscriptionPhoneLines = 128;
    public const int ePresenceSubscriptionPhoneCalls = 256;
    public const int ePresenceSubscriptionPhoneForwards = 512;
    public const int ePresenceSubscriptionMyChallengeUpdates = 1024;
    public const int ePresenceSubscriptionDynamicRightsUpdate = 2048;
    public const int ePresenceSubscriptionDynamicGroupRightsUpdate = 4096;
    public const int ePresenceSubscriptionDynamicGlobalRightsUpdate = 8192;
    public const int ePresenceSubscriptionContactCapabilities = 16384;
    public const int ePresenceSubscriptionAgentStatus = 32768;
    /// <summary>
    /// Bit 16 is the highest option; a new option would take 131072.
    /// </summary>
    public const int ePresenceSubScriptionMonitorGroupingAttribute = 65536;



    public AsnPresenceSubscriptionFlags(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
    }
    /*
     * Decodes AsnPresenceSubscriptionFlags from the Asn1BerDecodeBuffer input stream. If the
     * parameter explicitTagging is set to true then it is expected that
     * the identifier octets for this type will be decoded from the input
     * stream. If it is set to false then the identifier octets are
     * assumed to have been already decoded.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }
    /*
     * Encodes AsnPresenceSubscriptionFlags to the Asn1BerEncodeBuffer output stream. If the
     * parameter explicitTagging is set to true then identifier octets for
     * this type will also be encoded. If it is set to false then only the
     * length and contents octets will be encoded.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = base.Encode(buffer, false);

      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG,
          totalLength);
      }
      return totalLength;
    }
    /// <summary>
    /// Names only single bits; a combined subscription such as 161 prints as UNDEFINED.
    /// </summary>
    override public String ToString()
    {
      switch (mValue)
      {
        case (ePresenceSubscriptionPresence):
          return "ePresenceSubscriptionPresence";

        case (ePresenceSubscriptionData):
          return "ePresenceSubscriptionData";

        case (ePresenceSubscriptionDataIncludeImage):
          return "ePresenceSubscriptionDataIncludeImage";

        case (ePresenceSubscriptionConfiguration):
          return "ePresenceSubscriptionConfiguration";

        case (ePresenceSubscriptionAbsentstate):
          return "ePresenceSubscriptionAbsentstate";

        case (ePresenceSubscriptionNote):
          return "ePresenceSubscriptionNote";

        case (ePresenceSubscriptionAppointment):
          return "ePresenceSubscriptionAppointment";

        case (ePresenceSubscriptionPhoneLines):
          return "ePresenceSubscriptionPhoneLines";

        case (ePresenceSubscriptionPhoneCalls):
          return "ePresenceSubscriptionPhoneCalls";

        case (ePresenceSubscriptionPhoneForwards):
          return "ePresenceSubscriptionPhoneForwards";

        case (ePresenceSubscriptionMyChallengeUpdates):
          return "ePresenceSubscriptionMyChallengeUpdates";

        case (ePresenceSubscriptionDynamicRightsUpdate):
          return "ePresenceSubscriptionDynamicRightsUpdate";

        case (ePresenceSubscriptionDynamicGroupRightsUpdate):
          return "ePresenceSubscriptionDynamicGroupRightsUpdate";

        case (ePresenceSubscriptionDynamicGlobalRightsUpdate):
          return "ePresenceSubscriptionDynamicGlobalRightsUpdate";

        case (ePresenceSubscriptionContactCapabilities):
          return "ePresenceSubscriptionContactCapabilities";

        case (ePresenceSubscriptionAgentStatus):
          return "ePresenceSubscriptionAgentStatus";

        case (ePresenceSubScriptionMonitorGroupingAttribute):
          return "ePresenceSubScriptionMonitorGroupingAttribute";

        default:
          return "UNDEFINED";
      
      }
    }
    /*
    * Prints the value of this AsnPresenceSubscriptionFlags instance in a human readable form.
    */
    override public void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
