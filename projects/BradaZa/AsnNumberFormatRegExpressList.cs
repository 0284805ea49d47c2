/*
 * Reads and writes a BER SEQUENCE OF AsnNumberFormatRegExpression values, held in the public
 * elements array. Decode gathers elements until the enclosing length is used up and then copies
 * them into an array of exact size. Encode writes them last to first and then prefixes the
 * SEQUENCE tag. Print writes each element under an indexed name.
 */
namespace BradaZa {
using System.Runtime.InteropServices;

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnNumberFormatRegExpressList : Asn1Type {
    /// <summary>
    /// Null after the parameterless constructor. Decode replaces it, and Encode reads its Length
    /// without a null check, so it must be set before encoding.
    /// </summary>
    public AsnNumberFormatRegExpression[] elements;

    public AsnNumberFormatRegExpressList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords empty slots that the caller must fill; a null slot would fail in Encode
    /// or Print.
    /// </summary>
    public AsnNumberFormatRegExpressList(int numRecords) {
        elements = new AsnNumberFormatRegExpression[numRecords];
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnNumberFormatRegExpressList(AsnNumberFormatRegExpression[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
                                bool explicitTagging, int implicitLength){
        // With explicit tagging the SEQUENCE tag is consumed here and its length is used;
        // otherwise the caller has already read the tag and passes the length in.
        int tlvLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        System.Collections.ArrayList llist = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvLength);
        int item = 0;
            
        // Each element is decoded together with its own tag. An empty SEQUENCE skips the loop and
        // yields a zero-length array, not null.
        while (!context.Expired()) {
            AsnNumberFormatRegExpression __explicit0 = new AsnNumberFormatRegExpression();
            __explicit0.Decode(buffer, true, item);
            llist.Add(__explicit0);
        }
        elements = new AsnNumberFormatRegExpression[llist.Count];
        Asn1Util.ToArray(llist, elements);

        // An indefinite-length outer SEQUENCE ends with an EOC marker, which must be consumed so
        // the caller's buffer position is correct.
        if (explicitTagging && tlvLength == Asn1Type.INDEFINITE_LENGTH) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0;
        // Contents come before their tag and the last element first, so the buffer fills from the
        // end. Elements therefore appear in index order in the output.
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
                string __elementName__ = _varName + "[" + __i0__ + "]";
                elements[__i0__].Print( _out, __elementName__, _level );  
            }
        }    
    }
}

} // BradaZa
