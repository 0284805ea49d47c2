/*
 * Wraps an array of AsnListeningInterface records as a BER SEQUENCE OF. Decode keeps reading
 * complete records until the enclosing content is used up, then stores them as an array. Encode
 * writes them back last to first under one SEQUENCE header, and Print lists each record under an
 * indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Collections;
		 
namespace BradaZa {
public class /*SEQUENCE*/ AsnListeningInterfaceList : Asn1Type {
public AsnListeningInterface[] elements;
	public AsnListeningInterfaceList()
	{   
	// Leaves elements null, so Encode on an instance built this way raises a
	// NullReferenceException until the array is set.
	elements = null;		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnListeningInterfaceList(int numRecords)
	{   
	// The slots start null and each must be filled before Encode.
	elements = new AsnListeningInterface[numRecords];		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	
	public AsnListeningInterfaceList(AsnListeningInterface[] elements_)
	{
		elements = elements_;		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public	override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		int bytesDecoded =
		explicitTagging ? 
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
		ArrayList list_elements = new ArrayList() ;
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			AsnListeningInterface tmp_elements;
            int count = 0;
		// Each record reads its own SEQUENCE tag and length; input with no content yields an empty
		// array rather than null.
		while (!context.Expired()) 
		{

		tmp_elements = new  AsnListeningInterface();
		tmp_elements.Decode(buffer, true, count);
		list_elements.Add(tmp_elements);
		}

		elements = new  AsnListeningInterface[list_elements.Count];
		Asn1Util.ToArray(list_elements, (object[])elements);
		if (explicitTagging && bytesDecoded == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalEncodedLen = 0;
		int encodedLen;
		// Going from the last index down keeps the records in array order in the output, since
		// each one is placed in front of the previous one.
		for (int i = elements.Length-1; i >=0 ; i--) 
		{
		encodedLen = elements[i].Encode(buffer, true);
		totalEncodedLen += encodedLen;
		}

		if (explicitTagging) 
		{
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}
		return totalEncodedLen;
	}
   
	public override void Print(TextWriter _out, string _varName, int _level) {
		if (elements != null) {
			for (int i=0; i<elements.Length; i++) 
			{
				// Records print at the caller's level under names such as "list[0]" and "list[1]",
				// with no line for the list itself.
				string varName = _varName + "[" + i + "]" ;
				(elements[i]).Print(_out, varName, _level);
			}
		}
	}
}
}
