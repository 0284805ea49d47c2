using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/*
  Definition of type AsnMgmtMobileAccessOption
  <p>
  ASN.1 specification:
  <pre>
AsnMgmtMobileAccessOption ::= ENUMERATED
{
	eNONE (0),
	eUCCONNECT (1),
	eOWNSERVERS (2)
}
  </pre>
*/
public class AsnMgmtMobileAccessOption : Asn1Enumerated {

    /// <summary>
    /// These are the only values named by ToString; any other stored value prints as "UNDEFINED"
    /// and is still encoded unchanged.
    /// </summary>
    public const int eNONE = 0;
    public const int eUCCONNECT = 1;
    public const int eOWNSERVERS = 2;

    public AsnMgmtMobileAccessOption() {
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtMobileAccessOption(int value_) : base(value_) {
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /**
     * Decode method for type AsnMgmtMobileAccessOption.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @param implicitLength Number of bytes of encoding.
     * @exception Asn1Exception Failed to decode instance.
     * @exception IOException A decoding error occurred.
     */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// Decoding is handed entirely to the base enumerated type, including tag matching when
	// explicit tagging is set.
	base.Decode(buffer, explicitTagging, implicitLength);
    }

    /**
     * Encode method for type AsnMgmtMobileAccessOption.
     * @param buffer Buffer containing BER encoded data.
     * @param explicitTagging Identifies whether to match tag.
     * @exception Asn1Exception Failed to encode instance.
     * @exception IOException An encoding error occurred.
     */
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	// The base writes only the content, and the tag and length are added here, so explicit tagging
	// never writes the header twice.
	int totalLength = base.Encode(buffer, false);

	if (explicitTagging) {
	    totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
	}

	return totalLength;
    }

    /**
     * ToString method for the type.
     * @return a String representing the value of the object.
     */
    public override String ToString() {
	// Maps the stored integer to its ASN.1 identifier for Print; for example 2 gives
	// "eOWNSERVERS".
	switch (mValue) {
	case eNONE:
	    return "eNONE";
	case eUCCONNECT:
	    return "eUCCONNECT";
	case eOWNSERVERS:
	    return "eOWNSERVERS";
	}
	return "UNDEFINED";
    }

    /**
     * Print method for the type.
     * @param _out Writer to use for printing.
     * @param _varName Variable name to use for display.
     * @param _level Indentation level to use.
     * @exception IOException An I/O exception occurred.
     */
    public override void Print(TextWriter _out, String _varName, int _level) {
	Indent(_out, _level);
	_out.WriteLine(_varName + " = " + ToString());
    }
} // AsnMgmtMobileAccessOption

}
