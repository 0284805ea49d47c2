namespace BradaZa {
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnExternalServicePropertyList
 */
public class AsnExternalServicePropertyList : Com.Garlabex.Asn1.Runtime.Asn1Type {
	/// <summary>
	/// Holds the list items in wire order; Decode always replaces it with a new array, while Encode
	/// throws if it is null.
	/// </summary>
	public AsnExternalServiceProperty[] elements;

	/**
	 * Default constructor
	 */
	public AsnExternalServicePropertyList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified number of
	 * elements.
	 */
	public AsnExternalServicePropertyList (int numRecords) {
		elements = new AsnExternalServiceProperty [numRecords];
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified array
	 */
	public AsnExternalServicePropertyList (AsnExternalServiceProperty[] elements_) {
		elements = elements_; 
		SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	/// <summary>
	/// Decodes properties until the length runs out; when nested inside a property it is called
	/// with implicit tagging under [0].
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

  		  ArrayList tmpList = new ArrayList();
  		  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
  		  AsnExternalServiceProperty element;
		
  		  int sizeCount = 0;
  		  while (!context.Expired()) {
  		    element = new AsnExternalServiceProperty();
  		    // The length argument is ignored because each property reads its own SEQUENCE tag.
  		    element.Decode (buffer, true, sizeCount);
  		    tmpList.Add (element);
  		  }

  		  elements = new AsnExternalServiceProperty[tmpList.Count];
  		  Asn1Util.ToArray (tmpList, elements);
	 	 // An indefinite outer SEQUENCE (length -9999) must be closed by an end-of-contents tag.
	 	 if (explicitTagging && total_len == -9999) {
		    MatchTag (buffer, Asn1Tag.EOC);
		  }
	}

	/// <summary>
	/// The items are written last-first because the encode buffer grows backwards; nesting recurses
	/// through the properties.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int total_encoded_len = 0;
		int encoded_element_len;

    		// Reverse order keeps the array order on the wire.
    		for (int i = elements.Length - 1; i >= 0; i--) {	
      			encoded_element_len = elements[i].Encode (buffer, true);
      			total_encoded_len += encoded_element_len;
    		
	    	}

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
		// A null list prints nothing, and each property is printed as "name[i]".
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {	
				string indexedName = _varName + "[" + i.ToString () + "]";
				elements[i].Print (_out, indexedName, _level);
		    	}
		}
	}
}
} // end package
