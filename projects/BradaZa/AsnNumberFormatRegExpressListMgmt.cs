/*
 * Codes a BER SEQUENCE OF AsnNumberFormatRegExpressionMgmt to and from the elements array. Unlike
 * the two lists above, its constructors pass the management values runtime key to SetKey. Decode
 * collects elements until the SEQUENCE content ends, Encode writes them in reverse behind the
 * SEQUENCE header, and Print emits them one by one under indexed names.
 */
namespace BradaZa {
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnNumberFormatRegExpressListMgmt : Asn1Type {
    /// <summary>
    /// Decode fills this, and Encode requires it to be non-null. Print tolerates null and prints
    /// nothing in that case.
    /// </summary>
    public AsnNumberFormatRegExpressionMgmt[] elements;

    public AsnNumberFormatRegExpressListMgmt() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots to be populated before encoding.
    /// </summary>
    public AsnNumberFormatRegExpressListMgmt(int numRecords) {
        elements = new AsnNumberFormatRegExpressionMgmt[numRecords];
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnNumberFormatRegExpressListMgmt(AsnNumberFormatRegExpressionMgmt[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength){
        // Explicit tagging consumes and checks the SEQUENCE tag here; implicit tagging takes the
        // caller's length.
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        System.Collections.ArrayList llist = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        int item = 0;
            
        // Each element carries its own tag and is decoded with it. The loop ends when the content
        // length is consumed or the EOC is reached.
        while (!context.Expired()) {
            AsnNumberFormatRegExpressionMgmt __explicit0 = new AsnNumberFormatRegExpressionMgmt();
            __explicit0.Decode(buffer, true, item);
            llist.Add(__explicit0);
        }
        // The elements are copied into an exactly sized array, so an empty list decodes to length
        // 0.
        elements = new AsnNumberFormatRegExpressionMgmt[llist.Count];
        Asn1Util.ToArray(llist, elements);

        // The EOC is consumed only when this call read an indefinite-length tag itself.
        if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0;
        // The buffer is filled backwards, so the last element is written first and element 0 ends
        // up leading the output.
        for (int i = elements.Length-1; i >= 0 ; i--) {
            int encodedLength = elements[i].Encode(buffer, true);
            totalEncodedLength += encodedLength;
        }
            
        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for ( int __i0__ = 0; __i0__ < elements.Length; __i0__++ ) {
                // Element names look like "name[0]". Elements are printed at the same indent
                // level, with no surrounding braces.
                string __elementName__ = _varName + "[" + __i0__ + "]";
                elements[__i0__].Print( _out, __elementName__, _level );  
            }
        }    
    }
}

} // BradaZa
