/*
 * Holds an array of AsnSMSMessage and converts it to and from a BER SEQUENCE OF, reading elements
 * until the enclosing length is spent and writing them back to front.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSMSMessages : Asn1Type 
{

public AsnSMSMessage[] elements;
public AsnSMSMessages() {
elements = null;
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSMessages(int numRecords) {
	elements = new AsnSMSMessage[numRecords];
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}
public AsnSMSMessages(AsnSMSMessage[] elements_) {
	elements = elements_;
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

/// <summary>
/// Without explicit tagging, implicitLength is the content length of an outer tag the caller has
/// already read.
/// </summary>
public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
							: implicitLength;
	ArrayList tempList;
	AsnSMSMessage element;
	
	tempList = new ArrayList();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	int seqOrder = 0;
	// Each element consumes its own SEQUENCE tag and length; a zero content length yields an empty
	// array.
	while (!context.Expired()) {
		element = new AsnSMSMessage();
		element.Decode(buffer, true, seqOrder);
		tempList.Add(element);
	}
	elements = new AsnSMSMessage[tempList.Count];
	Asn1Util.ToArray(tempList, elements);
	
	// Closes an outer encoding whose length came back as -9999 by reading its end-of-contents
	// marker.
	if (explicitTagging && (totalLength == -9999)) {
		MatchTag (buffer, Asn1Tag.EOC);
	}
	
	return;
}

public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	
	int size = 0, i, octetsAdded;
	// Writing from the last index down leaves elements[0] first in the output.
	for (i = elements.Length - 1; i >= 0; i--) {
		octetsAdded = elements[i].Encode(buffer, true);
		size += octetsAdded;
	}
	
	/* encode tag and length */
	if (explicitTagging) {
		size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
	}
	
	return size;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
	if (elements != null) {
		for (int i=0; i<elements.Length; i++) {
			string _vname = _varName + "[" + i.ToString() + "]";
			elements[i].Print(_out, _vname, _level);
		}
	}
}

}
} // end namespace BradaZa
