/*
 * Handles the BER SEQUENCE OF AsnNumberFormatRegExpression2 in the same way as the list above.
 * Decode gathers elements until the length or the end marker is reached, then copies them into the
 * elements array. Encode writes them in reverse behind a SEQUENCE header. Print names each element
 * by its index.
 */
namespace BradaZa {
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnNumberFormatRegExpressList2 : Asn1Type {
    /// <summary>
    /// Null until it is set by a constructor or by Decode. Encode dereferences it directly.
    /// </summary>
    public AsnNumberFormatRegExpression2[] elements;

    public AsnNumberFormatRegExpressList2() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// The array starts with numRecords null entries, and each must be assigned before Encode or
    /// Print.
    /// </summary>
    public AsnNumberFormatRegExpressList2(int numRecords) {
        elements = new AsnNumberFormatRegExpression2[numRecords];
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnNumberFormatRegExpressList2(AsnNumberFormatRegExpression2[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength){
        // The tag is read only for explicit tagging; with implicit tagging the caller supplies the
        // length that was already parsed.
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        System.Collections.ArrayList llist = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        int item = 0;
            
        // The loop stops when the context reports that the content length, or the
        // indefinite-length region, is exhausted. Zero elements gives an empty array.
        while (!context.Expired()) {
            AsnNumberFormatRegExpression2 __explicit0 = new AsnNumberFormatRegExpression2();
            __explicit0.Decode(buffer, true, item);
            llist.Add(__explicit0);
        }
        elements = new AsnNumberFormatRegExpression2[llist.Count];
        Asn1Util.ToArray(llist, elements);

        // An indefinite-length SEQUENCE needs its closing EOC read here; otherwise the next decode
        // would start on the end marker.
        if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0;
        // Encoding back to front keeps index order in the output. totalEncodedLength sums each
        // element's full tag-length-value size.
        for (int i = elements.Length-1; i >= 0 ; i--) {
            int encodedLength = elements[i].Encode(buffer, true);
            totalEncodedLength += encodedLength;
        }
            
        if (explicitTagging) {
            // The returned count includes the SEQUENCE tag and length bytes; with 2 elements of 5
            // bytes each it gives 10 + 2 = 12.
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for ( int __i0__ = 0; __i0__ < elements.Length; __i0__++ ) {
                string __elementName__ = _varName + "[" + __i0__ + "]";
                elements[__i0__].Print( _out, __elementName__, _level );  
            }
        }    
    }
}

} // BradaZa
