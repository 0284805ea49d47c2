/*
 * Holds a variable-length array of AsnCtiCallData entries as a SEQUENCE OF and converts it to and
 * from BER. Each entry's own Decode, Encode and Print does the per-entry work.
 */
namespace BradaZa {
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

// AsnCtiCallDataList ::= SEQUENCE OF
// SEQUENCE -- Element type: AsnCtiCallData
public class AsnCtiCallDataList : Asn1Type {
    public AsnCtiCallData[] elements;

    public AsnCtiCallDataList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Creates an array of numRecords null slots; each must be filled before Encode, which calls
    /// Encode on every element.
    /// </summary>
    public AsnCtiCallDataList(int numRecords) {
        elements = new AsnCtiCallData[numRecords];
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiCallDataList(AsnCtiCallData[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int hintSeqValueLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        ArrayList vec = new ArrayList();
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, hintSeqValueLen);
        {
            AsnCtiCallData elem;
            int i = 0;
            // Entries are decoded with explicit tagging, each reading its own SEQUENCE header and
            // length, until the enclosing content is used up; empty content gives an empty array.
            while (!seqContext.Expired()) {
                elem = new AsnCtiCallData();
                elem.Decode(buffer, true, i  /* hintElementLen */);
                vec.Add(elem);
            }
        }
        elements = new AsnCtiCallData[vec.Count];
        Asn1Util.ToArray(vec, elements);

        if (explicitTagging && hintSeqValueLen == Asn1Const.Indefinite) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0;
        int encodedLen;
        // Elements go from last to first so they read first to last in the back-to-front buffer; a
        // null elements array throws NullReferenceException here.
        for (int i = elements.Length - 1; i >= 0; i--) {
            encodedLen = elements[i].Encode(buffer, true);
            totalEncodedLen += encodedLen;
        }

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /// <summary>
    /// Prints no braces of its own; each entry is printed at the same level under an indexed name,
    /// such as calls[0] and calls[1] when _varName is calls.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                string indexedVarName = _varName + "[" + i + "]";
                elements[i].Print(_out, indexedVarName, _level);
            }
        }
    }
}

} // BradaZa
