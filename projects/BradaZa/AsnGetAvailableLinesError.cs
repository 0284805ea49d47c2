/*
 * Wraps a BER ENUMERATED whose two named values are success (0) and accessdenied (1). It decodes
 * through the base class and prints the value's name.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnGetAvailableLinesError : Asn1Enumerated {
    public const int success = 0;
    public const int accessdenied = 1;

    public AsnGetAvailableLinesError ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    	
    public AsnGetAvailableLinesError (int value_) : base (value_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

	

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The value is encoded without its own tag. When explicitTagging is set, the _TAG header
        // is added around it.
        int totalEncodedLen = base.Encode (buffer, false);

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength (
                                   _TAG, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Maps 0 and 1 to their names. Any other value, such as 5, yields UNDEFINED.
    /// </summary>
    public override string ToString () {
        switch (mValue) {
            case 0: return "success";
            case 1: return "accessdenied";
            default : return "UNDEFINED";
        }
    }

    public override void Print (
        System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        // Prints, for example, status = accessdenied.
        _out.WriteLine (_varName + " = " + ToString ());
    }

}
}
