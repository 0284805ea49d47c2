/*
 * Holds an ASN.1 ENUMERATED value whose named constants are 0, 1, 2, 4, 256 and 512. Decoding is
 * passed unchanged to the base class. Encode writes the contents first and then, if explicit
 * tagging is asked for, adds the type's tag and length around them. ToString looks up a name for
 * the stored value, and Print writes one indented line with that name.
 */
namespace BradaZa
{
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/**
  * Definition of AsnPhoneControlRightsFlags.
  * Enumerated elements:
  * &nbsp;&nbsp;eBlocked (0)
  * &nbsp;&nbsp;eNumbersOutbound (1)
  * &nbsp;&nbsp;eNumbersInbound (2)
  * &nbsp;&nbsp;eNumbersRedirected (4)
  * &nbsp;&nbsp;eSetForwards (256)
  * &nbsp;&nbsp;eSetPickupCalls (512)
  * <br><br>
  * @version UC PhoneControl typedefs 
  (UC_PhoneControl_TypeDef.asn1)
  * Monday, October 7, 2024 14:07:29
  */
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnPhoneControlRightsFlags : Asn1Enumerated {
    public const int eBlocked = 0;

    public const int eNumbersOutbound = 1;

    public const int eNumbersInbound = 2;

    public const int eNumbersRedirected = 4;

    public const int eSetForwards = 256;

    public const int eSetPickupCalls = 512;

    /// <summary>
    /// Default constructor
    /// </summary>
    public AsnPhoneControlRightsFlags() {
        // The default constructor sets the runtime key and passes no value to the base class.
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Overloaded constructor.
    /// </summary>
    /// <param name="value_">the value to which this instance is to be
    /// initialized.</param>
    public AsnPhoneControlRightsFlags(int value_): base (value_){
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
        // The false argument keeps the base class from writing a tag, so any tag is added only
        // once, here. For value 256 the contents take two octets; with a one-byte tag and a
        // one-byte length, Encode returns 4.
        int totalLen = base.Encode(buffer, false);

        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength (_TAG, totalLen);

        return totalLen;
    }

    //// ToString

    public override string ToString()
    {
        // The switch compares the whole value against each constant, so combined bits are not
        // split into names. A value of 3, which is 1 and 2 together, returns "UNDEFINED".
        switch (mValue) {
            case eBlocked:
                return "eBlocked";
            case eNumbersOutbound:
                return "eNumbersOutbound";
            case eNumbersInbound:
                return "eNumbersInbound";
            case eNumbersRedirected:
                return "eNumbersRedirected";
            case eSetForwards:
                return "eSetForwards";
            case eSetPickupCalls:
                return "eSetPickupCalls";
            default:
                return "UNDEFINED";
        }
    }

    //// Print

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Print relies on ToString, so an unnamed value is printed as "UNDEFINED" and not as its
        // number.
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString());
    }
}
}
