/*
 * Represents a BER SEQUENCE OF UTF8String, held in the elements array. Decode reads strings until
 * the contents length is used up and then replaces elements. Encode writes them last to first and
 * adds the SEQUENCE header, and Print lists each one as name[index].
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class UTF8StringList : Asn1Type
{
    public Asn1UTF8String[] elements = null;

    public UTF8StringList()
    {
        elements = null;
        this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public UTF8StringList(int numRecords)
    {
        elements = new Asn1UTF8String[numRecords];
        this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public UTF8StringList(Asn1UTF8String[] elements_)
    {
        elements = elements_;
        this.SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                : implicitLength;

        // Items are gathered in a growable list because their count is only known once the
        // contents end.
        ArrayList array = new ArrayList();
        Asn1BerDecodeContext subCtxt = new Asn1BerDecodeContext(buffer, totalLength);
        do {
            Asn1UTF8String item;
            int i = 0;
            while (!subCtxt.Expired()) {
                item = new Asn1UTF8String();
                item.Decode(buffer, true, i);
                array.Add(item);
            }
        } while (false);
        Asn1UTF8String[] childArray = new Asn1UTF8String[array.Count];
        ArrayList collection = array;
        Asn1UTF8String[] newArray = childArray;
        Asn1Util.ToArray(collection, newArray);

        // elements changes only after every item has been decoded, so a failure partway through
        // leaves the previous array in place; empty contents give a zero-length array, not null.
        elements = childArray;
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLength;

        do {
            // elements must be non-null here. With three strings, index 2 is written first and
            // index 0 last.
            for (int i = elements.Length - 1; i >= 0; i--) {
                encodeLength = elements[i].Encode(buffer, true);
                totalLength += encodeLength;
            }
        } while (false);

        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    /// <summary>
    /// No braces or extra indent are printed. A null elements prints nothing, and every entry must
    /// be non-null.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String subscriptVarName = _varName + "[" + i.ToString() + "]";
                elements[i].Print(_out, subscriptVarName, _level);
            }
        }
    }
}
}
