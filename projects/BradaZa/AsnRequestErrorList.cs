/*
 * Wraps an array of AsnRequestError values as a BER SEQUENCE OF. Decode reads error elements until
 * the enclosing length is used up, collecting them in a list before copying them into the array.
 * Encode writes them last to first so they come out in array order, and Print dumps each element
 * under an indexed name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System.Collections;
namespace BradaZa
{
/*
 * SEQUENCE OF
 */
[ComVisible(false)]
public class AsnRequestErrorList : Asn1Type  {

    public AsnRequestError[] elements;

    /* Constructor */

    public AsnRequestErrorList() {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnRequestErrorList(int numRecords) {
        elements = new AsnRequestError[numRecords];
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    public AsnRequestErrorList(AsnRequestError[] elements_) {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
    }

    /* This type can perform Decoding.
     */
    public override void Decode
    (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int bufferEndLength;
        int seqLen;

        /* Check explicit tagging */
        bufferEndLength = (explicitTagging) ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        ArrayList _array = new ArrayList();

        Asn1BerDecodeContext context =
            new Asn1BerDecodeContext (buffer, bufferEndLength);
        // seqLen is passed as implicitLength, but each element is decoded with explicit tagging,
        // so AsnRequestError.Decode reads its own SEQUENCE header and never uses this value.
        seqLen = 0;

        while (!context.Expired()) {
            AsnRequestError element = new AsnRequestError();
            element.Decode(buffer, true, seqLen);
            _array.Add (element);
        }

        // Empty content yields a zero-length array, not null.
        elements = new AsnRequestError[_array.Count];
        Asn1Util.ToArray (_array, elements);
        /* if indefinite decoding, check and decode the EOC */
        if (explicitTagging && bufferEndLength == -9999) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLength;

        // elements must not be null. Starting from the last element puts element 0 first in the
        // output; with explicit tagging an empty array encodes as the two header bytes 30 00.
        for (int i = elements.Length - 1; i >= 0; i--) {
            encodedLength = elements[i].Encode(buffer, true);
            totalEncodedLen += encodedLength;
        }


        /* Add explicit tag if needed */

        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength
                (Asn1Tag.SEQUENCE, totalEncodedLen);
        }

        return totalEncodedLen;
    }

    /* Print */
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        // No braces are printed; each element is named like list[0] and printed at the caller's
        // level.
        if (elements != null) {
            for (int i = 0; i < elements.Length; i++) {
                String elementName = _varName +  "[" + i + "]";
                elements[i].Print(_out, elementName, _level);
            }
        }
    } /* Print */
} /* AsnRequestErrorList */
} /* namespace BradaZa */
