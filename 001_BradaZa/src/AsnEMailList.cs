namespace BradaZa {
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnEMailList
 */
public class AsnEMailList : Com.Garlabex.Asn1.Runtime.Asn1Type {
	/// <summary>
	/// Holds the list items in wire order; Decode always replaces it with a new array, while Encode
	/// throws if it is null.
	/// </summary>
	public AsnEMail[] elements;

	/**
	 * Default constructor
	 */
	public AsnEMailList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified number of
	 * elements.
	 */
	public AsnEMailList (int numRecords) {
		elements = new AsnEMail [numRecords];
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified array
	 */
	public AsnEMailList (AsnEMail[] elements_) {
		elements = elements_; 
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decodes AsnEMail items, each carrying its own SEQUENCE tag, until the enclosing length is
	/// used up.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

  		  ArrayList tmpList = new ArrayList();
  		  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
  		  AsnEMail element;
		
  		  int sizeCount = 0;
  		  while (!context.Expired()) {
  		    element = new AsnEMail();
  		    // The length argument is ignored because each element matches its own tag when
  		    // explicitTagging is true.
  		    element.Decode (buffer, true, sizeCount);
  		    tmpList.Add (element);
  		  }

  		  elements = new AsnEMail[tmpList.Count];
  		  Asn1Util.ToArray (tmpList, elements);
	 	 // A length of -9999 marks an indefinite-length form, so the closing end-of-contents tag
	 	 // must be read.
	 	 if (explicitTagging && total_len == -9999) {
		    MatchTag (buffer, Asn1Tag.EOC);
		  }
	}

	/// <summary>
	/// The encode buffer grows backwards, so the items are written last-first and the tag and
	/// length come after them.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int total_encoded_len = 0;
		int encoded_element_len;

    		// Walking from the last index down keeps the bytes in array order on the wire.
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
		// A null list prints nothing, and the items print as "name[i]" at the same indent.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {	
				string indexedName = _varName + "[" + i.ToString () + "]";
				elements[i].Print (_out, indexedName, _level);
		    	}
		}
	}
}
} // end package
