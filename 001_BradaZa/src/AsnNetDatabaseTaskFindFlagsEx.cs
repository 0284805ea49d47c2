/*
 * Represents the same eight flag names as a single ASN.1 ENUMERATED integer. Each value is a power
 * of two: 1 shifted left by the flag's position in the bit string type. Encode writes the integer
 * content and adds the enumerated tag only when tagging is explicit. ToString and Print map the
 * value back to its flag name.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

/**
 * ASN.1 Enumerated type mapped to C# int
 */
public class AsnNetDatabaseTaskFindFlagsEx  : Asn1Enumerated {

        // values
    public const int onlywithstartdate = 1;
    /// <summary>
    /// Doubling values pair each name with one bit, so onlywithoutstartdate (2) matches bit
    /// position 1.
    /// </summary>
    public const int onlywithoutstartdate = 2;
    public const int onlynotfinished = 4;
    public const int onlynotstarted = 8;
    public const int allnormal = 16;
    public const int delegateaccepted = 32;
    public const int delegatedeclined = 64;
    public const int delegatewaiting = 128;

    public AsnNetDatabaseTaskFindFlagsEx() {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public AsnNetDatabaseTaskFindFlagsEx(int value_) :
        base(value_) {
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                 {
        // Decoding is left entirely to the base class, with no extra checks on the value.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)                 {
        // Writes the content without a tag; the tag is added below only for explicit tagging, so a
        // caller using an implicit tag supplies its own.
        int totLen = base.Encode (buffer, false);

        if (explicitTagging) {
            totLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totLen);
        }
        return totLen;
    }

    public override String ToString() {
        // Only single-flag values have a name. A combined value such as 3 (onlywithstartdate plus
        // onlywithoutstartdate) matches no case and falls through.
        switch (mValue) {
        case onlywithstartdate:
            return "onlywithstartdate";
        case onlywithoutstartdate:
            return "onlywithoutstartdate";
        case onlynotfinished:
            return "onlynotfinished";
        case onlynotstarted:
            return "onlynotstarted";
        case allnormal:
            return "allnormal";
        case delegateaccepted:
            return "delegateaccepted";
        case delegatedeclined:
            return "delegatedeclined";
        case delegatewaiting:
            return "delegatewaiting";
        }

        // Also returned for 0 and for any value that is not one of the eight listed.
        return "UNDEFINED";
    }
    
    public override void Print(System.IO.TextWriter _out, String _varName, int _level) {
        Indent(_out, _level);
        // Prints the name from ToString rather than the number, so combined or unknown values
        // appear as UNDEFINED.
        _out.WriteLine (_varName + " = " + ToString());
    }

} // end AsnNetDatabaseTaskFindFlagsEx class

}
