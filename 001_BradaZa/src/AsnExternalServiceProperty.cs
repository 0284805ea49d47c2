/*
 * Describes a named, typed property that can nest further properties: a BER SEQUENCE of required
 * name and type strings, an optional [0]-tagged AsnExternalServicePropertyList whose elements are
 * again of this type, and an open extension for unknown trailing components. Decode walks the
 * fields in that order inside one length context. Encode writes them in reverse, so the outer
 * SEQUENCE header comes last. Print recurses into the nested list.
 */
namespace BradaZa {
using System;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnExternalServiceProperty
 */
public class AsnExternalServiceProperty : Com.Garlabex.Asn1.Runtime.Asn1Type {
	public Asn1UTF8String u8sName;
	public Asn1UTF8String u8sType;
	/// <summary>
	/// This field is optional. It stays null when a two-string constructor is used or the input has
	/// no [0] element, and then Encode emits no [0] element.
	/// </summary>
	public AsnExternalServicePropertyList listExternalServiceProperty;
	public Asn1OpenExt extElem1;

	/**
	 * Default constructor
	 */
	public AsnExternalServiceProperty () {
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/**
	 * Constructor with initial value for each element
	 */
	public AsnExternalServiceProperty (Asn1UTF8String u8sName_,
		 Asn1UTF8String u8sType_,
		 AsnExternalServicePropertyList listExternalServiceProperty_) {
		u8sName = u8sName_;
		u8sType = u8sType_;
		listExternalServiceProperty = listExternalServiceProperty_;
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/**
	 * Constructor with initial value for each element,
	 * excluding optional components
	 */
	public AsnExternalServiceProperty (Asn1UTF8String u8sName_,
		 Asn1UTF8String u8sType_) {
		u8sName = u8sName_;
		u8sType = u8sType_;
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnExternalServiceProperty (String u8sName_,
		 String u8sType_,
		 AsnExternalServicePropertyList listExternalServiceProperty_) {
		u8sName = new Asn1UTF8String (u8sName_);
		u8sType = new Asn1UTF8String (u8sType_);
		listExternalServiceProperty = listExternalServiceProperty_;
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnExternalServiceProperty (String u8sName_,
		 String u8sType_) {
		u8sName = new Asn1UTF8String (u8sName_);
		u8sType = new Asn1UTF8String (u8sType_);
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/// <summary>
	/// Clears all four fields before decoding, so optional ones absent from the input end up null.
	/// </summary>
	public void Init() {
		 u8sName = null;
		 u8sType = null;
		 listExternalServiceProperty = null;
		 extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
		IntHolder lenHolder = new IntHolder ();

		if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false)) {
			u8sName = new Asn1UTF8String();
			u8sName.Decode (buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12, lenHolder, false)) {
			u8sType = new Asn1UTF8String();
			u8sType.Decode (buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}

		// The nested list is implicitly tagged [0], so its decode skips the SEQUENCE tag and uses
		// the length from the [0] header. If that length is -9999, the list ends with an
		// end-of-contents marker, which is consumed here rather than by the list.
		if (context.MatchElemTag (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 0, lenHolder, true)) {
			listExternalServiceProperty = new AsnExternalServicePropertyList(); 
			listExternalServiceProperty.Decode (buffer, false, lenHolder.mValue);
			if (lenHolder.mValue == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		// Leftover components become extension data, except a UTF8String or a [0] element, which
		// would be a known field out of order and raises Asn1SeqOrderException.
		if (!context.Expired()) {
			Asn1Tag tmpTag = buffer.PeekTag();
			if (tmpTag.Equals (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12) ||
				 tmpTag.Equals (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 0)) {
				throw new Asn1SeqOrderException ();
			}
			 
			 extElem1 = new Asn1OpenExt();
			 while (!context.Expired()) {
				 extElem1.DecodeComponent (buffer);
			 }
		 }
		 else extElem1 = null;

		if (explicitTagging && total_len == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}
	/// <summary>
	/// Builds the encoding back to front: extension, list, type, name, then the optional outer
	/// SEQUENCE header. The returned length counts every byte this call writes.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	    	int total_encoded_len = 0;
		int tmp_len;

    		if (extElem1 != null) { 
  	      		tmp_len = extElem1.Encode (buffer, false);
  	      		total_encoded_len += tmp_len;
    		}

    		if (listExternalServiceProperty != null) {
  	      		tmp_len = listExternalServiceProperty.Encode (buffer, false);
  	      		total_encoded_len += tmp_len;

  	      		// Wraps the list contents in a constructed [0] header sized by tmp_len, the list's
  	      		// length alone; for example, a 20-byte list gets a header that covers exactly
  	      		// those 20 bytes.
  	      		total_encoded_len += buffer.EncodeTagAndLength (Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 0, tmp_len);

    		}

		// u8sType and u8sName are required and must be non-null by this point.
		tmp_len = u8sType.Encode (buffer, true);
		total_encoded_len += tmp_len; 

		tmp_len = u8sName.Encode (buffer, true);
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

		if (u8sName != null) u8sName.Print (_out, "u8sName", _level + 1);
		if (u8sType != null) u8sType.Print (_out, "u8sType", _level + 1);
		if (listExternalServiceProperty != null) listExternalServiceProperty.Print (_out, "listExternalServiceProperty", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
} // end package
