using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;


namespace BradaZa
{

  /// <summary>
  /// Single-bit flags that share one integer with the presence value: eWORKINGAFTERCALL and
  /// eCONFERENCING lie in bits 16 to 17, the rest in bits 24 to 30.
  /// </summary>
  public class AsnPresenceStateFlags : Asn1Enumerated
  {
    public AsnPresenceStateFlags()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// 65536 is bit 16 and 131072 is bit 17; both fall inside ePresenceStateFlagsMaskAdd.
    /// </summary>
    public const int eWORKINGAFTERCALL = 65536;
    public const int eCONFERENCING = 131072;
    /// <summary>
    /// Bits 24 to 30 fall inside ePresenceStateFlagsMask; 1073741824 is bit 30, so every flag stays
    /// below the sign bit.
    /// </summary>
    public const int eRINGING = 16777216;
    public const int eAPPOINTMENT = 33554432;
    public const int eCALL = 67108864;
    public const int eOFFLINE = 134217728;
    public const int eNOTESET = 268435456;
    public const int eIDLE = 536870912;
    public const int eMOBILEAVAILABLITY = 1073741824;

    public AsnPresenceStateFlags(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /*
     * Decodes AsnPresenceStateFlags from the Asn1BerDecodeBuffer input stream. If the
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
     * Encodes AsnPresenceStateFlags to the Asn1BerEncodeBuffer output stream. If the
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
    /// Matches only a single flag; a combination such as eCALL | eIDLE prints as UNDEFINED.
    /// </summary>
    override public String ToString()
    {
      switch (mValue)
      {
        case (eWORKINGAFTERCALL):
          return "eWORKINGAFTERCALL";

        case (eCONFERENCING):
          return "eCONFERENCING";

        case (eRINGING):
          return "eRINGING";

        case (eAPPOINTMENT):
          return "eAPPOINTMENT";

        case (eCALL):
          return "eCALL";

        case (eOFFLINE):
          return "eOFFLINE";

        case (eNOTESET):
          return "eNOTESET";

        case (eIDLE):
          return "eIDLE";

        case (eMOBILEAVAILABLITY):
          return "eMOBILEAVAILABLITY";

        default:
          return "UNDEFINED";
      
      }
    }
    /*
    * Prints the value of this AsnPresenceStateFlags instance in a human readable form.
    */
    override public void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
