/*
 * Wraps an array of AsnListeningInterfaceStatus records as a BER SEQUENCE OF, following the same
 * decode, encode and print flow as the interface list. Decode reads whole records until the
 * enclosing content runs out, and Encode writes them last to first under one header.
 */
using System.Collections;

using Com.Garlabex.Asn1.Runtime;
using System.IO;
		 
namespace BradaZa {
public class /*SEQUENCE*/ AsnListeningInterfaceStatusList : Asn1Type {
public AsnListeningInterfaceStatus[] elements;
	public AsnListeningInterfaceStatusList()
	{   
	// With elements null, Print writes nothing and Encode raises a NullReferenceException.
	elements = null;		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnListeningInterfaceStatusList(int numRecords)
	{   
	elements = new AsnListeningInterfaceStatus[numRecords];		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	
	public AsnListeningInterfaceStatusList(AsnListeningInterfaceStatus[] elements_)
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
			AsnListeningInterfaceStatus tmp_elements;
            int count=0;
		// Each status record consumes its own SEQUENCE tag and length; empty content leaves a
		// zero-length array.
		while (!context.Expired()) 
		{

		tmp_elements = new  AsnListeningInterfaceStatus();
		tmp_elements.Decode(buffer, true, count);
		list_elements.Add(tmp_elements);
		}

		elements = new  AsnListeningInterfaceStatus[list_elements.Count];
		Asn1Util.ToArray(list_elements, (object[])elements);
		if (explicitTagging && bytesDecoded == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalEncodedLen = 0;
		int encodedLen;
		// Records are added from the end so the output keeps array order; an empty array encodes
		// as just a header with length 0 when explicitTagging is true.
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
				// Entries print under names like "name[0]" at the caller's level; a null entry
				// raises a NullReferenceException.
				string varName = _varName + "[" + i + "]" ;
				(elements[i]).Print(_out, varName, _level);
			}
		}
	}
}
}
