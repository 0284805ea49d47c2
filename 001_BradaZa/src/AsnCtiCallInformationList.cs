/*
 * Holds a SEQUENCE OF call-information records and converts it to and from BER. Decode reads
 * records one after another until the enclosing length runs out, gathers them in a temporary list
 * and copies them into the elements array. Encode walks the array from last to first and adds a
 * SEQUENCE header when explicit tagging is asked for. Print writes each element under an indexed
 * name.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnCtiCallInformationList : Asn1Type {
    /// <summary>
    /// Stays null after the parameterless constructor until Decode or the caller fills it; Encode
    /// reads its Length, so it must be set before encoding.
    /// </summary>
    public AsnCtiCallInformation[] elements;


    public AsnCtiCallInformationList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallInformationList(int numRecords) {
        this.elements = new AsnCtiCallInformation[numRecords];
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallInformationList(AsnCtiCallInformation[] elements) 
    {
        this.elements = elements;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
                                int implicitLength)
    {
        int elmtsLen1=
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        System.Collections.ArrayList tmpList = new System.Collections.ArrayList();

        Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, elmtsLen1);
        AsnCtiCallInformation tmpValue;
        int tmpIndex = 0;
        while (!lcxt.Expired()) {
            tmpValue = new AsnCtiCallInformation();
            tmpValue.Decode(buffer, true, tmpIndex);
            tmpList.Add(tmpValue);
        }

        elements = new AsnCtiCallInformation[tmpList.Count];
        Asn1Util.ToArray(tmpList, elements);
        if (explicitTagging && elmtsLen1 == Asn1Type.INDEFINITE_LENGTH) 
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }


    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLen;

        // Walks backwards so that element 0 comes first in the output, since the buffer is filled
        // from the end and the SEQUENCE header written afterwards lands in front of everything.
        for (int i = elements.Length - 1; i >= 0; i--) {
            encodedLen = elements[i].Encode(buffer, true);
            totalEncodedLen += encodedLen;
        }

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {

        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string varName = _varName + "[" + i.ToString() + "]";
                elements[i].Print(_out, varName, _level);
            } // end of elements loop 
        } // end of non-null array check 
    }

} // end of AsnCtiCallInformationList type 
}
