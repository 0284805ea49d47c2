namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnERemoteTapiLineNames
 */
public class AsnERemoteTapiLineNames : Asn1Enumerated {
public const int eREMOTETAPILINENAMESORIGINAL = 0;
public const int eREMOTETAPILINENAMESLINENUMBER = 1;


	/**
	 * Default constructor
	 */
	public AsnERemoteTapiLineNames () {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor with preset value
	 */
	public  AsnERemoteTapiLineNames (int value_) : base (value_) {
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

		// Writes the value bytes only, and the tag is added below when explicitTagging is true.
		total_encoded_len = base.Encode (buffer, false);

		if (explicitTagging) {
      			// Added after the value because the BER buffer fills from the end.
      			total_encoded_len += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, total_encoded_len);
		}

		return total_encoded_len;
	}
	public override String ToString() {
		switch(mValue) {
			case 0:  return "eREMOTETAPILINENAMESORIGINAL";
			case 1:  return "eREMOTETAPILINENAMESLINENUMBER";
		}
		// Covers every value that has no named constant, including unexpected decoded ones.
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
