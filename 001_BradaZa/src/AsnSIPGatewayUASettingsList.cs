/*
 * Holds an array of AsnSIPGatewayUASettings and converts it to and from a BER SEQUENCE OF. Decode
 * reads elements until the enclosing length is used up, Encode writes them back to front into the
 * encode buffer, and Print writes each element under an indexed name.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSIPGatewayUASettingsList : Asn1Type 
{

/// <summary>
/// Null after the default constructor; Encode needs it set, while Print skips a null array.
/// </summary>
public AsnSIPGatewayUASettings[] elements;
public AsnSIPGatewayUASettingsList() {
elements = null;
SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public AsnSIPGatewayUASettingsList(int numRecords) {
	elements = new AsnSIPGatewayUASettings[numRecords];
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}
public AsnSIPGatewayUASettingsList(AsnSIPGatewayUASettings[] elements_) {
	elements = elements_;
	SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
							: implicitLength;
	ArrayList tempList;
	AsnSIPGatewayUASettings element;
	
	tempList = new ArrayList();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	int seqOrder = 0;
	// Each element reads its own SEQUENCE tag and length, so a zero content length gives an empty
	// array.
	while (!context.Expired()) {
		element = new AsnSIPGatewayUASettings();
		element.Decode(buffer, true, seqOrder);
		tempList.Add(element);
	}
	elements = new AsnSIPGatewayUASettings[tempList.Count];
	Asn1Util.ToArray(tempList, elements);
	
	if (explicitTagging && (totalLength == -9999)) {
		MatchTag (buffer, Asn1Tag.EOC);
	}
	
	return;
}

public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	
	int size = 0, i, octetsAdded;
	// The buffer fills from the end, so the last element is written first; with 3 elements the
	// order is 2, 1, 0 and element 0 ends up first in the output.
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
