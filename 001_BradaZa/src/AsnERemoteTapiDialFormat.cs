namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnERemoteTapiDialFormat
 */
public class AsnERemoteTapiDialFormat : Asn1Enumerated {
public const int eREMOTETAPIDIALFORMATPLAIN = 0;
public const int eREMOTETAPIDIALFORMATALL = 1;


	/**
	 * Default constructor
	 */
	public AsnERemoteTapiDialFormat () {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor with preset value
	 */
	public  AsnERemoteTapiDialFormat (int value_) : base (value_) {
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

		// Encodes only the value bytes, so this method controls whether the ENUMERATED tag is
		// added.
		total_encoded_len = base.Encode (buffer, false);

		if (explicitTagging) {
      			// The tag and length are prepended after the value because the buffer is written
      			// backwards.
      			total_encoded_len += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, total_encoded_len);
		}

		return total_encoded_len;
	}
	public override String ToString() {
		switch(mValue) {
			case 0:  return "eREMOTETAPIDIALFORMATPLAIN";
			case 1:  return "eREMOTETAPIDIALFORMATALL";
		}
		// Returned for any value that has no named constant, including ones decoded from the wire.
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
