/*
 * Holds a list of e-mail attachments encoded as a BER SEQUENCE OF attachment SEQUENCEs. Decode
 * reads attachments until the enclosing length is used up and stores them in a fixed-size array.
 * Encode writes them from last to first, so the bytes come out in array order.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnEMailAttachmentList : Asn1Type {
    public AsnEMailAttachment[] elements;

    public AsnEMailAttachmentList () { 
        elements = null; 
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }
    
    public AsnEMailAttachmentList (int numRecords) { 
        elements = new AsnEMailAttachment[numRecords]; 
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }

    public AsnEMailAttachmentList (AsnEMailAttachment[] elements_) { 
        elements = elements_; 
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }

    public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int totalLen;

        totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        ArrayList ary = new ArrayList();
        Asn1BerDecodeContext ctxt = 
                           new Asn1BerDecodeContext (buffer, totalLen);
        AsnEMailAttachment data;
        // Passed as the implicit length but not used, because each attachment is decoded with
        // explicit tagging and reads its own SEQUENCE tag and length.
        int lenRef = 0;

        while (! ctxt.Expired()) { 
            data = new AsnEMailAttachment();
            data.Decode(buffer, true, lenRef);
            ary.Add(data);
        }

        // Empty list content gives a zero-length array, not null.
        elements = new AsnEMailAttachment[ary.Count];
        Asn1Util.ToArray((ICollection)ary, elements);

        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0;
        int len;         

        // Reverse order keeps the element order on the wire; elements and every entry must be
        // non-null here.
        for (int i = elements.Length-1; i >= 0; --i) {
            len = elements[i].Encode (buffer, true);
            totalLen += len;
        }

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Adds no braces or indentation of its own; each entry prints at the same level under a name
    /// such as attachmentList[0], and a null array prints nothing.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++ )
            {
                string m = _varName + "[" + i.ToString () + "]";
                elements[i].Print (_out, m, _level);
            }
        }
    }
}

}
