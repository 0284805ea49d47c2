/*
 * Decodes and encodes a BER SEQUENCE OF listen interface descriptions, stored in a plain array.
 * Each element handles its own tag and content.
 */
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
#region ..AsnListenInterfaceDescriptionList

public class AsnListenInterfaceDescriptionList :  Asn1Type {
	/*
	ListenInterfaceDescriptionList ::= SEQUENCE OF ListenInterfaceDescription
	*/

	public AsnListenInterfaceDescription[] elements;

	public AsnListenInterfaceDescriptionList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnListenInterfaceDescriptionList(int numRecords) {
		elements = new AsnListenInterfaceDescription[numRecords];
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnListenInterfaceDescriptionList(AsnListenInterfaceDescription[] elements_) {
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public override void Decode(Asn1BerDecodeBuffer buffer,
			bool explicitTagging, int implicitLength)
	{
		int totalLen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		ArrayList vec = new ArrayList();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, totalLen);

		AsnListenInterfaceDescription elem;
		int elemLen = 0;
		while (!context.Expired()) {
			elem = new AsnListenInterfaceDescription ();
			// Explicit tagging makes each element read its own SEQUENCE tag and length, so elemLen
			// is never used. Empty content gives a zero-length array.
			elem.Decode (buffer, true, elemLen);
			vec.Add(elem);
		}

		elements = new AsnListenInterfaceDescription[vec.Count];
		object[] array = elements;
		// Assigning to object[] relies on array covariance, so the list is copied straight into
		// the typed array.
		Asn1Util.ToArray (vec, array);

		if (explicitTagging && totalLen == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int i, totalLen = 0;
		int encodedLen;

		// The reverse loop matches the buffer's back-to-front writing, so element 0 comes first in
		// the output.
		for (i = elements.Length-1; i >= 0; i--) 
		{
			encodedLen = elements[i].Encode (buffer, true);
			totalLen += encodedLen;
		}

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength( Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (System.IO.TextWriter _out, 
			string _varName, int _level)
	{
		// Elements are printed at the caller's level, with an index such as name[0] and no
		// enclosing braces.
		if (elements != null) 
		{
			for( int i = 0; i < elements.Length; i++ ) 
			{
				string var_name = _varName + "[" + i + "]";
				elements[i].Print (_out, var_name, _level);
			}
		}
	}
}

#endregion

}
