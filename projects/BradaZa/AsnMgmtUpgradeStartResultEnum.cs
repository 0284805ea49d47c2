/*
 * Wraps a BER ENUMERATED value that holds one of four upgrade-start result codes, 0 to 3, which
 * the constants name. Decoding is handed straight to the base class. Encoding writes the base
 * contents and then, only when explicit tagging is requested, adds the tag and length.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtUpgradeStartResultEnum : Asn1Enumerated
{
    public const int eUPGRADESTARTOK = 0;
    public const int eUPGRADESTARTNOTADMIN = 1;
    public const int eUPGRADESTARTDBALREADYCONVERTED = 2;
    public const int eUPGRADESTARTDBNOTEMPTY = 3;

    public AsnMgmtUpgradeStartResultEnum ()
    {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public AsnMgmtUpgradeStartResultEnum (int value_) : base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
				bool explicitTagging,
				int implicitLength)
    {
	base.Decode(buffer, explicitTagging, implicitLength);
    }
    public override int Encode (Asn1BerEncodeBuffer buffer,
				bool explicitTagging)
    {
	// The base class is called with tagging off, so it writes only the content bytes; the tag is
	// added just below, and totalLength covers both.
	int totalLength = base.Encode(buffer,false);
	if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
	}
	return totalLength;
    }
    public override string ToString ()
    {
	switch (mValue) {
	case eUPGRADESTARTOK:
	    return "eUPGRADESTARTOK";
	case eUPGRADESTARTNOTADMIN:
	    return "eUPGRADESTARTNOTADMIN";
	case eUPGRADESTARTDBALREADYCONVERTED:
	    return "eUPGRADESTARTDBALREADYCONVERTED";
	case eUPGRADESTARTDBNOTEMPTY:
	    return "eUPGRADESTARTDBNOTEMPTY";
	}
	// Any value outside 0 to 3, such as 7, prints as UNDEFINED rather than throwing.
	return "UNDEFINED";
    }
    public override void Print(TextWriter _out, string _varName, int _level)
    {
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString ());
    }
}

}
