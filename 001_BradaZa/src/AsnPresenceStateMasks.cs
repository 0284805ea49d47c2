using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;


namespace BradaZa
{

  /// <summary>
  /// Masks that split a combined presence integer into its state part and its flag parts.
  /// </summary>
  public class AsnPresenceStateMasks : Asn1Enumerated  
  {
    public AsnPresenceStateMasks()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// 255 covers bits 0 to 7. Example: 67108865 &amp; 255 gives 1 (eAVAILABLE), and 67108865 &amp;
    /// 2130706432 gives 67108864 (eCALL).
    /// </summary>
    public const int ePresenceStateMask = 255;
    /// <summary>
    /// 16711680 covers bits 16 to 23.
    /// </summary>
    public const int ePresenceStateFlagsMaskAdd = 16711680;
    /// <summary>
    /// 2130706432 covers bits 24 to 30 and leaves the sign bit out.
    /// </summary>
    public const int ePresenceStateFlagsMask = 2130706432;

    public AsnPresenceStateMasks(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /*
     * Decodes AsnPresenceStateMasks from the Asn1BerDecodeBuffer input stream. If the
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
     * Encodes AsnPresenceStateMasks to the Asn1BerEncodeBuffer output stream. If the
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
    override public String ToString()
    {
      switch (mValue)
      {
        case (ePresenceStateMask):
          return "ePresenceStateMask";

       case (ePresenceStateFlagsMaskAdd):
          return "ePresenceStateFlagsMaskAdd";

        case (ePresenceStateFlagsMask):
          return "ePresenceStateFlagsMask";


        default:
          return "UNDEFINED";
      
      }
    }
    /*
    * Prints the value of this AsnPresenceStateMasks instance in a human readable form.
    */
    override public void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
