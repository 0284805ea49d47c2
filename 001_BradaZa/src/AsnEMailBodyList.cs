namespace BradaZa {
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnEMailBodyList
 */
public class AsnEMailBodyList : Com.Garlabex.Asn1.Runtime.Asn1Type {
	/// <summary>
	/// Holds the list items in wire order; Decode always replaces it with a new array, while Encode
	/// throws if it is null.
	/// </summary>
	public AsnEMailBody[] elements;

	/**
	 * Default constructor
	 */
	public AsnEMailBodyList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified number of
	 * elements.
	 */
	public AsnEMailBodyList (int numRecords) {
		elements = new AsnEMailBody [numRecords];
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified array
	 */
	public AsnEMailBodyList (AsnEMailBody[] elements_) {
		elements = elements_; 
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decodes the list as a run of AsnEMailBody items, each with its own SEQUENCE tag, until the
	/// length set by the outer tag runs out.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

  		  ArrayList tmpList = new ArrayList();
  		  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
  		  AsnEMailBody element;
		
  		  int sizeCount = 0;
  		  while (!context.Expired()) {
  		    element = new AsnEMailBody();
  		    // The length argument is ignored because each element reads its own tag and length
  		    // when explicitTagging is true.
  		    element.Decode (buffer, true, sizeCount);
  		    tmpList.Add (element);
  		  }

  		  elements = new AsnEMailBody[tmpList.Count];
  		  Asn1Util.ToArray (tmpList, elements);
	 	 // A length of -9999 marks an indefinite-length encoding, which must be closed by an
	 	 // end-of-contents tag.
	 	 if (explicitTagging && total_len == -9999) {
		    MatchTag (buffer, Asn1Tag.EOC);
		  }
	}

	/// <summary>
	/// The BER encode buffer fills from the end backwards, so the items are written last-first and
	/// the tag and length are added after them.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int total_encoded_len = 0;
		int encoded_element_len;

    		// Counting down keeps the output in array order. An empty array gives only the
    		// SEQUENCE header, two bytes when explicitTagging is true.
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
		// Each item is printed at the same level, named like "list[0]", and a null list prints
		// nothing.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {	
				string indexedName = _varName + "[" + i.ToString () + "]";
				elements[i].Print (_out, indexedName, _level);
		    	}
		}
	}
}
} // end package
