/*
 * Holds a SEQUENCE OF AsnCERLogEvent as a plain array and converts it to and from BER. Decode
 * reads events until the enclosing length is used up. Encode walks the array backwards so the
 * back-to-front buffer keeps the original order. Print writes each element under an indexed name.
 */
namespace BradaZa
{

using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERLogEvents : Asn1Type
{
	public AsnCERLogEvents()
	{
		elements = null;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	/// <summary>
	/// Allocates numRecords empty slots. Each one must be filled before Encode, which calls into
	/// every element.
	/// </summary>
	public AsnCERLogEvents(int numRecords)
	{
		elements = new AsnCERLogEvent[numRecords];
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogEvents(AsnCERLogEvent[] elements_)
	{
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogEvent[] elements;

	/// <summary>
	/// Every element is decoded with its own SEQUENCE tag. Empty content gives a zero-length array,
	/// not null.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		ArrayList list = new ArrayList();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		while (!context.Expired()) {
			AsnCERLogEvent val = new AsnCERLogEvent();
			val.Decode(buffer, true, 0);
			list.Add(val);
		}
		// The ArrayList is copied into a typed array sized to the number of events read.
		elements = new AsnCERLogEvent[list.Count];
		Asn1Util.ToArray(list, elements);
		if (explicitTagging && sLen == -9999) {
			base.MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = 0;
		// Iterating from the last index means that, for three events, element 2 is written first
		// and element 0 ends up first in the output. elements must not be null.
		for (int count = elements.Length - 1; count >= 0; count--)
		{
			int len = elements[count].Encode(buffer, true);
			totLen += len;
		}
		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;
	}

	/// <summary>
	/// Writes no enclosing braces and adds no indentation. Each element prints at the caller's
	/// level as name[0], name[1] and so on, and a null array prints nothing.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int count = 0; count < elements.Length; count++) 
			{
				String str = _varName + "[" + count.ToString() +
					"]";
				elements[count].Print(_out, str, _level);
			}
		}
	}
} // AsnCERLogEvents

}
