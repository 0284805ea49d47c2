/*
 * Wraps an ASN.1 ENUMERATED absence state with five named values from 0 to 4. The base class holds
 * the value and does the BER decoding, while this class adds the outer tag itself on encode and
 * maps values back to their names for printing.
 */
using System.Runtime.InteropServices;


namespace BradaZa
{
using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnAbsentStateEnum : Asn1Enumerated {

    public const int eABSENTSTATENOTABSENT = 0;
    public const int eABSENTSTATEOUTOFOFFICE = 1;
    public const int eABSENTSTATEBUSY = 2;
    public const int eABSENTSTATEDONOTDISTURB = 3;
    public const int eABSENTSTATENOTSET = 4;


    /*
     * Constructor methods
     */
    public AsnAbsentStateEnum() {
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }

    public AsnAbsentStateEnum(int value_) : base(value_) {
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }



    /*
     * Encode/Decode methods
     */


    /* BER encode/decode methods */

    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
    bool explicitTagging) {
        // Passing false makes the base write only the content; the tag and length are added here
        // when explicit tagging is requested, so the header is written once.
        int totalBytes = base.Encode(buffer, false);

        if (explicitTagging) {
            totalBytes += buffer.EncodeTagAndLength(
                _TAG, totalBytes);
        }

        return totalBytes;
    }



    /**
     * Returns a string representation of the value of this
     * enumerated number.
     *
     */
    public override string ToString () {
        // Values outside 0 to 4 are not rejected; for example, a decoded 7 prints as "UNDEFINED".
        switch (mValue) {
      case 0:
        return "eABSENTSTATENOTABSENT";
      case 1:
        return "eABSENTSTATEOUTOFOFFICE";
      case 2:
        return "eABSENTSTATEBUSY";
      case 3:
        return "eABSENTSTATEDONOTDISTURB";
      case 4:
        return "eABSENTSTATENOTSET";
      default:
        return "UNDEFINED";
        }
    }


    /**
     * Prints the value of this ASN.1 type.
     *
     * @param _out  TextWriter to print to.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }


}

}
