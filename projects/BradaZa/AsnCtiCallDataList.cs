/*
 * Holds a list of AsnCtiCallData records and converts it to and from BER as a SEQUENCE OF. Each
 * record is decoded, encoded and printed by the element type itself. Decode gathers records until
 * the enclosing length runs out. Encode writes them back-to-front into the buffer, and Print lists
 * them with indexed names.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallDataList : Asn1Type
	{
	    /// <summary>
	    /// Null until a constructor or Decode sets it; Encode needs it to be non-null, while Print
	    /// skips a null array.
	    /// </summary>
	    public AsnCtiCallData[] elements;

	    public AsnCtiCallDataList() {
	        elements = null;
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    /// <summary>
	    /// The slots start as null, so each one must be filled before Encode.
	    /// </summary>
	    public AsnCtiCallDataList(int numRecords) {
	        elements = new AsnCtiCallData[numRecords];
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    public AsnCtiCallDataList(AsnCtiCallData[] elements_) {
	        elements = elements_;
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        int elemLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	        System.Collections.ArrayList vec = new System.Collections.ArrayList();
	        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elemLen);

	        while (!lcxt.Expired())
	        {
	            AsnCtiCallData elem = new AsnCtiCallData();
	            // Each record carries its own SEQUENCE tag, hence the true flag; the implicit
	            // length argument is then unused and passed as 0.
	            elem.Decode(buffer, true, 0);
	            vec.Add(elem);
	        }
	        elements = new AsnCtiCallData[vec.Count];
	        Asn1Util.ToArray(vec, elements);

	        // With indefinite length the content is closed by an end-of-contents marker, which
	        // must be consumed so the next read starts after it.
	        if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH)
	        {
	            MatchTag(buffer, Asn1Tag.EOC);
	        }
	    }


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLen = 0;
	        // The encode buffer fills from its end, so walking the array backwards leaves element
	        // 0 first in the output; for example two 5-byte elements give 10 content bytes, and an
	        // explicit SEQUENCE header of tag and one-byte length brings the return value to 12.
	        for (int i = elements.Length - 1; i >= 0; i--)
	        {
	            int startLen1 = elements[i].Encode(buffer, true);
	            totalLen += startLen1;
	        }

	        if (explicitTagging)
	        {
	            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
	        }
	        return totalLen;
        }
	    
	    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	    {
	        if (elements != null)
	        {
	            for (int i = 0; i < elements.Length; i++)
	            {
	                String _elemName = _varName + "[" + i.ToString() + "]";
	                elements[i].Print(_out, _elemName, _level);
	            }
	        }
	    }
	}
}
