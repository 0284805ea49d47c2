/*
 * Holds a SEQUENCE OF AsnActivity as a plain array and converts it to and from BER. Decode
 * collects elements until the enclosing length is used up, then copies them into a new array.
 * Encode walks the array backwards, and Print lists each element under an indexed name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
  public class AsnActivitiesList : Asn1Type {

    public AsnActivity[] elements;

    /// <summary>
    /// elements stays null here, so Encode must not be called until elements is assigned.
    /// </summary>
    public AsnActivitiesList() {
	    elements = null; // no default element constructor
	    base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords null slots, each of which must be filled before Encode.
    /// </summary>
    public AsnActivitiesList(int numRecords) {
	    elements = new AsnActivity [numRecords];
	    base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitiesList(AsnActivity[] elements_) {
	    elements = elements_;
	    base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    override public void Decode
	(Asn1BerDecodeBuffer buffer,
	      bool explicitTagging, int implicitLength)
	    {
	      int total_len = explicitTagging ?
		MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
	    System.Collections.ArrayList _l =
	      new System.Collections.ArrayList ();
	    Asn1BerDecodeContext context =
		new  Asn1BerDecodeContext (buffer, total_len);
	    AsnActivity element;
	    // Reads elements until the context reports the SEQUENCE content used up; an empty SEQUENCE
	    // yields a zero-length array.
	    while (!context.Expired()) {
		element = new AsnActivity ();
		// Each element reads its own tag and length, so 0 is passed as the implicit length.
		element.Decode (buffer, true, 0);
	      _l.Add (element);
	    }
	    elements = new AsnActivity[_l.Count];
	    Asn1Util.ToArray (_l, elements);
	    if (explicitTagging && total_len == Asn1Type.Indefinite) {
		    MatchTag (buffer, Asn1Tag.EOC);
	    }
	  }

    override public int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	      int totalLength = 0, length;
	      // Writes the last element first, so the elements come out in array order in the buffer.
	      for (int i=elements.Length-1; i>= 0; i--) {
		length = elements[i].Encode (buffer, true);
	      totalLength += length;
	      }
	      if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength
		  (Asn1Tag.SEQUENCE, totalLength);
	      }
	      return totalLength;
	    }

    override public void Print (TextWriter _out, string _varName, int _level)
	    {
	      // Prints no header or braces: each element appears at the same level under a name such
	      // as "list[0]". A null array prints nothing.
	      if (elements != null) {
		for (int i=0; i<elements.Length; i++) {
		  string _eVarName = _varName + "[" + i + "]";
		  elements[i].Print (_out, _eVarName, _level);
		}
	      }
	    }
  }
}
