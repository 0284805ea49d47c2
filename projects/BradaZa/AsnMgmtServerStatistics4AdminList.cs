/*
 * Reads, writes and prints a BER SEQUENCE OF AsnMgmtServerStatistics4Admin values, held in a plain
 * array. Decode gathers elements into a temporary list until the enclosing length is used up, then
 * copies them into a new array of exactly that size. Encode walks the array backwards so the
 * backward-filling buffer ends up in forward order. Print lists each element under an indexed
 * name.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtServerStatistics4AdminList : Asn1Type
{
	public AsnMgmtServerStatistics4Admin[] elements;

	public AsnMgmtServerStatistics4AdminList() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Allocates numRecords null slots. Each slot must be filled before Encode, which calls Encode
	/// on every element.
	/// </summary>
	public AsnMgmtServerStatistics4AdminList(int numRecords) 	{
		elements = new AsnMgmtServerStatistics4Admin[numRecords];
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtServerStatistics4AdminList(AsnMgmtServerStatistics4Admin[] elements_) 	{
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		int bufLen;
		if (explicitTagging) 
		{
			bufLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
		}
		else 
		{
			bufLen = implicitLength;
		}

		System.Collections.ArrayList tmpList = new System.Collections.ArrayList();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufLen);
		// Each element carries its own SEQUENCE tag, so it is decoded with explicit tagging and
		// the 0 passed as implicitLength is ignored. An empty sequence yields a zero-length array,
		// not null.
		while (! context.Expired()) 
        {
			AsnMgmtServerStatistics4Admin tmp = new AsnMgmtServerStatistics4Admin();
			tmp.Decode(buffer, true, 0);
			tmpList.Add(tmp);
		}
		elements = new AsnMgmtServerStatistics4Admin[tmpList.Count];
		Asn1Util.ToArray(tmpList, elements);

		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytes = 0;
		int len;

		// Going from the last index to the first puts element 0 first in the finished bytes, which
		// keeps the order that Decode rebuilds.
		for (int i = elements.Length - 1; i >= 0; i--) 
        {
			len = elements[i].Encode(buffer, true);
			totalBytes += len;
		}

		if (explicitTagging) 
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}

	public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
	{
		// A null array prints nothing, not even braces. Otherwise elements come out at the
		// caller's level, named like list[0] and list[1].
		if (null != elements) 
		{
			for (int i = 0; i < elements.Length; i++) 
			{
				String _itemName = _varName + "[" + i + "]";
				elements[i].Print(_out, _itemName, _level);
			}
		}
	}
}



} // End of namespace BradaZa
