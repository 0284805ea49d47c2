/*
 * Wraps an ASN.1 ENUMERATED value with five named constants, 0 to 4, and converts it to and from
 * BER through the base class. ToString turns the value into the constant's name, and Print writes
 * that name after the variable name.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtECOMPROMISESTATUS : Asn1Enumerated {
    // enumerated constant values
    public const int eECOMPROMISESTATUSVALID = 0;
    public const int eECOMPROMISESTATUSBLACKLISTEDINVALID = 1;
    public const int eECOMPROMISESTATUSREBOUNDINVALID = 2;
    public const int eECOMPROMISESTATUSBLACKLISTEDTEMPORARY = 3;
    public const int eECOMPROMISESTATUSREBOUNDTEMPORARY = 4;

    public AsnMgmtECOMPROMISESTATUS () : base () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtECOMPROMISESTATUS (int value_) : base (value_) {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
        // The base writes only the contents. The ENUMERATED tag and length are added here when
        // explicit tagging is asked for, covering the contents length.
        int totalEncodedLen = base.Encode (buffer, false);

        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalEncodedLen);
        return totalEncodedLen;
    }

    public override System.String ToString () {
        switch (mValue) {
        case eECOMPROMISESTATUSVALID:
            return "eECOMPROMISESTATUSVALID";
        case eECOMPROMISESTATUSBLACKLISTEDINVALID:
            return "eECOMPROMISESTATUSBLACKLISTEDINVALID";
        case eECOMPROMISESTATUSREBOUNDINVALID:
            return "eECOMPROMISESTATUSREBOUNDINVALID";
        case eECOMPROMISESTATUSBLACKLISTEDTEMPORARY:
            return "eECOMPROMISESTATUSBLACKLISTEDTEMPORARY";
        case eECOMPROMISESTATUSREBOUNDTEMPORARY:
            return "eECOMPROMISESTATUSREBOUNDTEMPORARY";
            // Any value outside 0 to 4, such as 7, prints as UNDEFINED instead of failing.
            default:
            return "UNDEFINED";
        }
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        // Writes one line such as "status = eECOMPROMISESTATUSVALID" with no braces, unlike the
        // sequence types.
        Indent (_out, _level); _out.WriteLine (_varName + " = " + ToString());
    }
}

}
