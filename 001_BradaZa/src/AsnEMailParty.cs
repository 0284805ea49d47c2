/*
 * Carries one e-mail party as a BER SEQUENCE of two required UTF8String values, address then name,
 * followed by any unknown trailing components kept as an open extension. Decode reads the fields
 * in declared order and rejects a missing one. Encode writes them back to front, extension first
 * and the outer tag last. Print writes an indented brace block that skips null fields.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnEMailParty
 */
public class AsnEMailParty : Com.Garlabex.Asn1.Runtime.Asn1Type {
	public Asn1UTF8String u8sAddress;
	public Asn1UTF8String u8sName;
	/// <summary>
	/// Holds every component found after the name; it is null when the sequence ends right after
	/// the name, and then Encode adds nothing extra.
	/// </summary>
	public Asn1OpenExt extElem1;

	/**
	 * Default constructor
	 */
	public AsnEMailParty () {
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor with initial value for each element
	 */
	public AsnEMailParty (Asn1UTF8String u8sAddress_,
		 Asn1UTF8String u8sName_) {
		u8sAddress = u8sAddress_;
		u8sName = u8sName_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnEMailParty (String u8sAddress_,
		 String u8sName_) {
		u8sAddress = new Asn1UTF8String (u8sAddress_);
		u8sName = new Asn1UTF8String (u8sName_);
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so a reused instance keeps no values from an earlier decode.
	/// </summary>
	public void Init() {
		 u8sAddress = null;
		 u8sName = null;
		 extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
		IntHolder lenHolder = new IntHolder ();

		if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false)) {
			u8sAddress = new Asn1UTF8String();
			u8sAddress.Decode (buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false)) {
			u8sName = new Asn1UTF8String();
			u8sName.Decode (buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}

		// Anything left after the two strings is treated as extension data, but another UTF8String
		// here means a known field is out of place, so it is rejected rather than swallowed.
		if (!context.Expired()) {
			Asn1Tag tmpTag = buffer.PeekTag();
			if (tmpTag.Equals (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12)) {
				throw new Asn1SeqOrderException ();
			}
			 
			 extElem1 = new Asn1OpenExt();
			 while (!context.Expired()) {
				 extElem1.DecodeComponent (buffer);
			 }
		 }
		 else extElem1 = null;

		// With a length of -9999 the content ends with an end-of-contents marker, which is
		// consumed here only when this type read its own SEQUENCE tag.
		if (explicitTagging && total_len == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}
	/// <summary>
	/// Writes the last component first, because the tag and length added at the end wrap everything
	/// written so far. u8sName and u8sAddress must be set before this call. The result includes the
	/// header bytes only when explicitTagging is true.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    	int total_encoded_len = 0;
		int tmp_len;

    		if (extElem1 != null) { 
  	      		tmp_len = extElem1.Encode (buffer, false);
  	      		total_encoded_len += tmp_len;
    		}

		tmp_len = u8sName.Encode (buffer, true);
		total_encoded_len += tmp_len; 

		tmp_len = u8sAddress.Encode (buffer, true);
		total_encoded_len += tmp_len; 

		if (explicitTagging) {
		    total_encoded_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_encoded_len);
    		}

		return total_encoded_len;
	}

	/**
	 * Prints value of this type to print stream
	 * @param _out - print stream to write output to
	 * @param _varName - variable name to use when printing value
	 * @param _level - number of spaces to indent output
	 */
	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		Indent (_out, _level); _out.WriteLine (_varName + " {");

		if (u8sAddress != null) u8sAddress.Print (_out, "u8sAddress", _level + 1);
		if (u8sName != null) u8sName.Print (_out, "u8sName", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
} // end package
