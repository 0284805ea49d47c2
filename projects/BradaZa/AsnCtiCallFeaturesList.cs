/*
 * Holds a list of AsnCtiCallFeature records as a BER SEQUENCE OF, with each record decoded,
 * encoded and printed by AsnCtiCallFeature itself. Decode collects records until the outer length
 * is used up, then stores them in a fixed array. Encode emits them from last to first into a
 * back-filling buffer, and Print gives each one an indexed name at the same level.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCtiCallFeaturesList : Asn1Type
	{
	    /// <summary>
	    /// Null after the default constructor; Encode needs an array whose entries are all set.
	    /// </summary>
	    public AsnCtiCallFeature[] elements;

	    public AsnCtiCallFeaturesList() {
	        elements = null;
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    public AsnCtiCallFeaturesList(int numRecords) {
	        elements = new AsnCtiCallFeature[numRecords];
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }
	    public AsnCtiCallFeaturesList(AsnCtiCallFeature[] elements_) {
	        elements = elements_;
	        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	    }

	    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	    {
	        int elemLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	        // Records are first gathered in a growable list because their count is known only once
	        // the length is consumed.
	        System.Collections.ArrayList vec = new System.Collections.ArrayList();
	        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elemLen);

	        while (!lcxt.Expired())
	        {
	            AsnCtiCallFeature elem = new AsnCtiCallFeature();
	            // Each record is read with its own SEQUENCE tag, so the implicit length is unused
	            // and passed as 0.
	            elem.Decode(buffer, true, 0);
	            vec.Add(elem);
	        }
	        elements = new AsnCtiCallFeature[vec.Count];
	        Asn1Util.ToArray(vec, elements);

	        if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH)
	        {
	            // Consumes the end-of-contents marker that closes an indefinite-length sequence.
	            MatchTag(buffer, Asn1Tag.EOC);
	        }
	    }


	    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	    {
	        int totalLen = 0;
	        // Iterating backwards keeps the original order in the output; with three records,
	        // index 2 is written first and index 0 ends up at the front.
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
	                // For a variable name "list", entries print as "list[0]", "list[1]" and so on,
	                // with no enclosing brace block.
	                String _elemName = _varName + "[" + i.ToString() + "]";
	                elements[i].Print(_out, _elemName, _level);
	            }
	        }
	    }
	}
}
