/*
 * Holds a SEQUENCE OF AsnClientContentItem values and converts it to and from BER: Decode reads
 * items until the enclosing length is used up, Encode writes them back, and Print writes each one
 * under an indexed name.
 */
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class SEQClientContentItems : Asn1Type {
    /// <summary>
    /// Null after the default constructor; Decode replaces it with an array sized to the number of
    /// items read.
    /// </summary>
    public AsnClientContentItem[] elements;

    public SEQClientContentItems() {
        elements = null;
        SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public SEQClientContentItems(int numRecords) {
        elements = new AsnClientContentItem[numRecords];
        SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public SEQClientContentItems(AsnClientContentItem[] elements_) {
        this.elements = elements_;
        SetKey (_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer,
          bool explicitTagging, int implicitLength) {
        // The length from the SEQUENCE tag, or the caller's implicit length, bounds the loop
        // below.
        int len = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        ArrayList vseqList = new ArrayList ();
        Asn1BerDecodeContext vseqContext = new Asn1BerDecodeContext (buffer, len);
        AsnClientContentItem element;
        int vseqCount = 0;
        while (!vseqContext.Expired ()) {
            element = new AsnClientContentItem ();
            element.Decode(buffer, true, vseqCount);
            vseqList.Add (element);
        }
        elements = new AsnClientContentItem[vseqList.Count];
        Asn1Util.ToArray (vseqList, elements);

        // An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
        // consumed here.
        if (explicitTagging && len == Asn1Status.INDEFLEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLength = 0;
        int encodedLength;
        // Elements are encoded last to first, then the tag and length, where the length is the sum
        // of the element lengths: items of 5 and 7 bytes give 12.
        for (int vseqCount = elements.Length - 1 ; vseqCount >= 0; vseqCount--) {
            encodedLength = elements[vseqCount].Encode(buffer, true );
            totalEncodedLength += encodedLength;
        }

        if(explicitTagging){
            totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,
                totalEncodedLength);
        }
        return totalEncodedLength;
    }

    public override void Print(TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for (int pp = 0; pp < elements.Length; pp++) {
                string localVal;
                // Items print under indexed names such as items[0]; a null array prints nothing.
                localVal = _varName + "[" + pp + "]";
                elements [pp].Print (_out, localVal, _level);
            }
        }
    }

} // end of SEQClientContentItems class

} // end of BradaZa namespace
