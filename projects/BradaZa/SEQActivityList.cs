/*
 * Models a BER SEQUENCE OF activity entries, kept in a public array. Decode reads entries until
 * the bounded context is used up and then copies them into a new array. Encode writes the entries
 * last to first, so they end up in order in the back-filled buffer, and then adds the SEQUENCE
 * header if tagging is explicit.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class SEQActivityList : Asn1Type {
	public SEQActivityList () {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	/// <summary>
	/// Creates numRecords null slots. Every slot must be filled before Encode or Print, because
	/// both dereference each entry.
	/// </summary>
	public SEQActivityList (int numRecords){
		this.elements = new AsnActivitiesSetEntry[numRecords];
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public SEQActivityList (AsnActivitiesSetEntry[] elements_) {
		this.elements = elements_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnActivitiesSetEntry[] elements;
	public override void  Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		System.Collections.ArrayList elementsList = new System.Collections.ArrayList();
		
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
		AsnActivitiesSetEntry element = null;
		// Stays 0 because each entry is decoded with explicit tagging and reads its own length
		// from its own tag.
		int elemLen = 0;
		while (!context.Expired())
		{
			element = new AsnActivitiesSetEntry();
			element.Decode(buffer, true, elemLen);
			elementsList.Add (element);
		}
		// An empty SEQUENCE OF leaves a zero-length array, not null.
		elements = new AsnActivitiesSetEntry[elementsList.Count];
		Asn1Util.ToArray(elementsList, elements);
		
		if (explicitTagging && totalLength == Asn1Type.UNKNOWN_LENGTH)
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodeLength = 0;
		int codeLength = 0;
		// elements must be non-null here. Going from the last index down to 0 keeps the entries in
		// their original order once encoded.
		for (int xx = elements.Length - 1; xx >= 0; xx--) {
			codeLength = elements[xx].Encode(buffer, true);
			encodeLength += codeLength;
		}
		if (explicitTagging){
			encodeLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, (int)encodeLength);
		}
		return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string elemName = _varName + "[" + i + "]";
				elements[i].Print(_out, elemName, _level);
			}
		}
	}
}
}
