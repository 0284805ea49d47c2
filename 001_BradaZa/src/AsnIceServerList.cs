using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Collections;

namespace BradaZa {
/// <summary>
/// The AsnIceServerList type.
/// </summary>
public class AsnIceServerList : Asn1Type {
	/// <summary>
	/// The elements array holding AsnIceServer.
	/// </summary>
	public AsnIceServer[] elements;

	/// <summary>
	/// Default constructor for the AsnIceServerList class. 
	/// Sets an empty array and the Asn1Type key
	/// </summary>
	public AsnIceServerList() {
		// A null array here means Encode would fail until elements is assigned or Decode is
		// called; Print tolerates it.
		elements = null;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	} // AsnIceServerList()

	/// <summary>
	/// Constructor for the AsnIceServerList class with max length numRecords.
	/// Creates a new AsnIceServer array of numRecords length. In addition,
	/// sets the Asn1Type key.
	/// </summary>
	/// <param name="numRecords">Max length of elements.</param>
	public AsnIceServerList(int numRecords) {
		elements = new AsnIceServer[numRecords];
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	} // AsnIceServerList(int)

	/// <summary>
	/// Constructor for the AsnIceServerList. Assigns an AsnIceServer array
	/// and sets the Asn1Type key.
	/// </summary>
	/// <param name="elements_">The AsnIceServerList elements array.</param>
	public AsnIceServerList(AsnIceServer[] elements_) {
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	} // AsnIceServerList(AsnIceServer[])
	

	/// <summary>
	/// Decodes an AsnIceServerList value from the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to read the encoded value from.</param>
	/// <param name="explicitTagging"><c>true</c> if explicit tagging was used.</param> 
	/// <param name="implicitLength">Only used if tagging is implicit.</param> 
	/// <exception cref="IOException"/>
	/// <exception cref="Asn1Exception"/> 
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		// In BER a -9999 length from MatchTag marks the indefinite form, whose content ends with
		// an end-of-contents marker instead of a byte count.
		int seqTaglen = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		ArrayList mArrayListOfAsnIceServer = new ArrayList();	
		Asn1BerDecodeContext seqContext = 
				new Asn1BerDecodeContext(buffer, seqTaglen);

		AsnIceServer newmember;
		// Each member is a complete tagged AsnIceServer, so the loop runs until the sequence's
		// content is used up; an empty sequence yields a zero-length array, not null.
		while (!seqContext.Expired())
		{
			newmember = new AsnIceServer();
			newmember.Decode(buffer, true, 0);
			mArrayListOfAsnIceServer.Add(newmember);
		}
		elements = new AsnIceServer[mArrayListOfAsnIceServer.Count];
		Asn1Util.ToArray(mArrayListOfAsnIceServer, elements);

		// The indefinite form leaves its end-of-contents marker unread, so it must be consumed
		// here or the caller would see it as the next element.
		if (explicitTagging && seqTaglen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	} // Decode()

	/// <summary>
	/// Encodes an AsnIceServerList value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;
		int i;
		// The BER encode buffer is filled from the end backwards, so members are written last to
		// first to come out in list order.
		for (i = elements.Length-1; i >= 0; i--)
		{

			 int len3;
			 len3 = elements[i].Encode(buffer, true);
			 totalLength += len3;
		}

		// The sequence header can only be written after the content, because its length field
		// depends on the summed content length.
		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnIceServerList.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnIceServerList instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++)
			{
				string subVarName = _varName + "[" + i.ToString() + "]";
				elements[i].Print(_out, subVarName, _level);
			}
		}
	} // Print()
}
}
