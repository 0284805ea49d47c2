namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnERemoteTapiNumberFormat
 */
public class AsnERemoteTapiNumberFormat : Asn1Enumerated {
public const int eREMOTETAPINUMBERFORMATPLAIN = 0;
public const int eREMOTETAPINUMBERFORMATPREFORMAT = 1;
public const int eREMOTETAPINUMBERFORMATSUPERCANONIC = 2;


	/**
	 * Default constructor
	 */
	public AsnERemoteTapiNumberFormat () {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor with preset value
	 */
	public  AsnERemoteTapiNumberFormat (int value_) : base (value_) {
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

		// Encodes the value without a tag, so that the tag choice stays with explicitTagging.
		total_encoded_len = base.Encode (buffer, false);

		if (explicitTagging) {
      			// The ENUMERATED tag and length are written after the content because the encode
      			// buffer is filled backwards.
      			total_encoded_len += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, total_encoded_len);
		}

		return total_encoded_len;
	}
	public override String ToString() {
		switch(mValue) {
			case 0:  return "eREMOTETAPINUMBERFORMATPLAIN";
			case 1:  return "eREMOTETAPINUMBERFORMATPREFORMAT";
			case 2:  return "eREMOTETAPINUMBERFORMATSUPERCANONIC";
		}
		// Returned for any value outside 0 to 2.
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
