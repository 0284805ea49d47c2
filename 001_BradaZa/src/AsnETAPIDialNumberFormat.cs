namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnETAPIDialNumberFormat
 */
public class AsnETAPIDialNumberFormat : Asn1Enumerated {
public const int eTAPIDIALNUMBERFORMATNORMAL = 0;
public const int eTAPIDIALNUMBERFORMATSUPERCANONIC = 1;
public const int eTAPIDIALNUMBERFORMATPLAIN = 2;
public const int eTAPIDIALNUMBERFORMATDIALABLEPLAIN = 3;


	/**
	 * Default constructor
	 */
	public AsnETAPIDialNumberFormat () {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor with preset value
	 */
	public  AsnETAPIDialNumberFormat (int value_) : base (value_) {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * See base declaration in Asn1Type.java
	 */
	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging, int implicitLength) {
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	/**
	 * See base declaration in Asn1Type.java
	 */
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    		int total_encoded_len = 0;

		// Encodes the value bytes only, and the ENUMERATED tag is added below when explicitTagging
		// is true.
		total_encoded_len = base.Encode (buffer, false);

		if (explicitTagging) {
      			// Prepended after the content because the BER buffer is written from the end.
      			total_encoded_len += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, total_encoded_len);
		}

		return total_encoded_len;
	}
	public override String ToString() {
		switch(mValue) {
			case 0:  return "eTAPIDIALNUMBERFORMATNORMAL";
			case 1:  return "eTAPIDIALNUMBERFORMATSUPERCANONIC";
			case 2:  return "eTAPIDIALNUMBERFORMATPLAIN";
			case 3:  return "eTAPIDIALNUMBERFORMATDIALABLEPLAIN";
		}
		// Returned for any value outside 0 to 3.
		return "UNDEFINED";
	}

	/**
	 * Prints value of this type to print stream
	 * @param _out - print stream to write output to
	 * @param _varName - variable name to use when printing value
	 * @param _level - number of spaces to indent output
	 */
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
    }
}
} // end package
