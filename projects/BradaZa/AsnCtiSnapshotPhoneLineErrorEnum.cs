/*
 * Wraps an ASN.1 ENUMERATED value whose four named values, 0 to 3, are given as constants.
 * Decoding is left entirely to the base class. Encoding writes the base content and adds the tag
 * only on request. Text output maps the stored number to its name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSnapshotPhoneLineErrorEnum : Asn1Enumerated
{
    public const int success = 0;
    public const int generalerror = 1;
    public const int accessdenied = 2;
    public const int invalidline = 3;

    public AsnCtiSnapshotPhoneLineErrorEnum()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnCtiSnapshotPhoneLineErrorEnum(int value_) :
        base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// ASN.1 BER decoder for AsnCtiSnapshotPhoneLineErrorEnum
    /// </summary>
    public override void Decode
    (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength
    )
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }
    /// <summary>
    /// ASN.1 BER encoder for AsnCtiSnapshotPhoneLineErrorEnum
    /// </summary>
    public override int Encode
    (
        Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    )
    {
        // The base writes only the content, with no tag. For the value 3 that is one content byte,
        // so totalLen starts at 1.
        int totalLen = base.Encode(buffer, false);

        // With explicit tagging, the tag and a one-byte length add 2 bytes around that 1-byte
        // content, so the method returns 3.
        if (explicitTagging)
            totalLen += buffer.EncodeTagAndLength
                (_TAG, totalLen);

        return totalLen;
    }

    /// <summary>
    /// Convert the value of AsnCtiSnapshotPhoneLineErrorEnum to its enumeration string.
    /// </summary>
    public override string ToString()
    {
        int val = mValue;
        switch (val)
        {
        case success:
          return "success";
        case generalerror:
          return "generalerror";
        case accessdenied:
          return "accessdenied";
        case invalidline:
          return "invalidline";
        // Any stored value outside 0 to 3 yields "UNDEFINED" instead of an exception.
        default:
          return "UNDEFINED";
        }
    }
    
    /// <summary>
    /// Print the value of an AsnCtiSnapshotPhoneLineErrorEnum enumeration.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}  // AsnCtiSnapshotPhoneLineErrorEnum
}
