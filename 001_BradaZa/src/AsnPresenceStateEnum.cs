using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using BradaZa;


namespace BradaZa
{
  /// <summary>
  /// Presence availability values. They are not contiguous: 5 and 6 are unused and eOUTOFORDER is
  /// 7.
  /// </summary>
  public class AsnPresenceStateEnum : Asn1Enumerated
  {
    public AsnPresenceStateEnum()
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// All values fit in the low byte selected by ePresenceStateMask (255).
    /// </summary>
    public const int eUNCONTROLLED = 0;
    public const int eAVAILABLE = 1;
    public const int eBUSY = 2;
    public const int eABSENT = 3;
    public const int eDONOTDISTURB = 4;
    public const int eOUTOFORDER = 7;

    public AsnPresenceStateEnum(int value_)
      : base(value_)
    {
      SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /*
     * Decodes AsnPresenceStateEnum from the Asn1BerDecodeBuffer input stream. If the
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
     * Encodes AsnPresenceStateEnum to the Asn1BerEncodeBuffer output stream. If the
     * parameter explicitTagging is set to true then identifier octets for
     * this type will also be encoded. If it is set to false then only the
     * length and contents octets will be encoded.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      // The base class writes the content without a tag, so the ENUMERATED tag is added only when
      // explicitly requested.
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
        case (eUNCONTROLLED):
          return "eUNCONTROLLED";
        case (eAVAILABLE):
          return "eAVAILABLE";
        case (eBUSY):
          return "eBUSY";
        case (eABSENT):
          return "eABSENT";
        case (eDONOTDISTURB):
          return "eDONOTDISTURB";
        case (eOUTOFORDER):
          return "eOUTOFORDER";
        // Any value with flag bits set, or an unused number, prints as UNDEFINED.
        default:
          return "UNDEFINED";
      }
    }
    /*
    * Prints the value of this AsnPresenceStateEnum instance in a human readable form.
    */
    override public void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      _out.WriteLine(_varName + " = " + ToString());
    }
  }
}
