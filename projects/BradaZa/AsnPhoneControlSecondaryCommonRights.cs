namespace BradaZa
{
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/**
  * Definition of AsnPhoneControlSecondaryCommonRights.
  * Enumerated elements:
  * &nbsp;&nbsp;eBlocked (0)
  * &nbsp;&nbsp;eTeam (7)
  * &nbsp;&nbsp;ePersonal (775)
  * <br><br>
  * @version UC PhoneControl typedefs 
  (UC_PhoneControl_TypeDef.asn1)
  * Monday, October 7, 2024 14:07:29
  */
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnPhoneControlSecondaryCommonRights : Asn1Enumerated {
    public const int eBlocked = 0;

    /// <summary>
    /// eTeam here has the value 7, which is eCompany's value in the primary rights type, so the
    /// numbers cannot be compared directly across the two types.
    /// </summary>
    public const int eTeam = 7;

    public const int ePersonal = 775;

    /// <summary>
    /// Default constructor
    /// </summary>
    public AsnPhoneControlSecondaryCommonRights() {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Overloaded constructor.
    /// </summary>
    /// <param name="value_">the value to which this instance is to be
    /// initialized.</param>
    public AsnPhoneControlSecondaryCommonRights(int value_): base (value_){
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    //// Decode

    public override void Decode
      (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    //// Encode
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The base writes the contents only; the enumerated tag is added afterwards because the
        // encode buffer grows backwards.
        int totalLen = base.Encode(buffer, false);

        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength (_TAG, totalLen);

        return totalLen;
    }

    //// ToString

    public override string ToString()
    {
        // Only 0, 7 and 775 have names; every other value prints as UNDEFINED.
        switch (mValue) {
            case eBlocked:
                return "eBlocked";
            case eTeam:
                return "eTeam";
            case ePersonal:
                return "ePersonal";
            default:
                return "UNDEFINED";
        }
    }

    //// Print

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString());
    }
}
}
