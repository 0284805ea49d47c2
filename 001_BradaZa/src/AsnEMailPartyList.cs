namespace BradaZa {
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

/**
 * ASN.1 type: AsnEMailPartyList
 */
public class AsnEMailPartyList : Com.Garlabex.Asn1.Runtime.Asn1Type {
	/// <summary>
	/// Holds the list items in wire order; Decode always replaces it with a new array, while Encode
	/// throws if it is null.
	/// </summary>
	public AsnEMailParty[] elements;

	/**
	 * Default constructor
	 */
	public AsnEMailPartyList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified number of
	 * elements.
	 */
	public AsnEMailPartyList (int numRecords) {
		elements = new AsnEMailParty [numRecords];
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/**
	 * Constructor to create instance with the specified array
	 */
	public AsnEMailPartyList (AsnEMailParty[] elements_) {
		elements = elements_; 
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Decodes AsnEMailParty items, each tagged as a SEQUENCE, until the outer length runs out.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int total_len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

  		  ArrayList tmpList = new ArrayList();
  		  Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, total_len);
  		  AsnEMailParty element;
		
  		  int sizeCount = 0;
  		  while (!context.Expired()) {
  		    element = new AsnEMailParty();
  		    // The length argument is ignored because each element reads its own tag and length.
  		    element.Decode (buffer, true, sizeCount);
  		    tmpList.Add (element);
  		  }

  		  elements = new AsnEMailParty[tmpList.Count];
  		  Asn1Util.ToArray (tmpList, elements);
	 	 // A length of -9999 means indefinite length; read the end-of-contents tag that closes the
	 	 // list.
	 	 if (explicitTagging && total_len == -9999) {
		    MatchTag (buffer, Asn1Tag.EOC);
		  }
	}

	/// <summary>
	/// The encode buffer fills from the end, so the items go in last-first and the header is added
	/// after them.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int total_encoded_len = 0;
		int encoded_element_len;

    		// Reverse iteration keeps the array order in the output bytes.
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
		// A null list prints nothing, and each item is labelled "name[i]".
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {	
				string indexedName = _varName + "[" + i.ToString () + "]";
				elements[i].Print (_out, indexedName, _level);
		    	}
		}
	}
}
} // end package
