/*
 * Holds a SEQUENCE OF AsnClientCapabilities values as an array and converts it to and from BER.
 * Decode keeps reading elements until the enclosing length is used up, gathers them in a list and
 * copies them into an array sized to the count. Encode walks the array from the end and then adds
 * the SEQUENCE header. Print lists each element under an indexed name.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesList : Asn1Type
{
    public AsnClientCapabilities[] elements;

    public AsnClientCapabilitiesList()
        : base()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    /// <summary>
    /// Creates numRecords null slots. All of them must be filled before Encode runs, since it calls
    /// Encode on each one.
    /// </summary>
    public AsnClientCapabilitiesList(int numRecords)
        : base()
    {
        elements = new AsnClientCapabilities[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnClientCapabilitiesList(AsnClientCapabilities[] elements_)
        : base()
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int implicitLengtha = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;

        ArrayList tl_elements = new ArrayList();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implicitLengtha);
        AsnClientCapabilities element;
        int i = 0;
        // Ends when the content is used up. Empty content yields a zero-length array rather than
        // null.
        while (!_context.Expired())
        {
            element = new AsnClientCapabilities();
            // Each element is decoded with explicit tagging set to true.
            element.Decode(buffer, true, i);

            tl_elements.Add(element);
        }
        elements = new AsnClientCapabilities[tl_elements.Count];
        ArrayList dummy1 = tl_elements;
        AsnClientCapabilities[] dummy2 = elements;
        Asn1Util.ToArray(dummy1, dummy2);
        // For the sentinel length -9999 an end-of-contents tag is read to close the list.
        if (explicitTagging && implicitLengtha == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int encodeLength = 0;

        int _len;

        // Last element first, so that element 0 comes first in front of the header written
        // afterwards.
        for (int i = elements.Length - 1; i >= 0; i--)
        {
            _len = elements[i].Encode(buffer, true);
            encodeLength += _len;

        }

        if (explicitTagging)
        {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

        return encodeLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        if (elements != null)
        {
            for (int i = 0; i < elements.Length; i++)
            {
                // Each element prints at the same level under a name such as caps[2].
                String _tempVarName = _varName + "[" + i + "]";

                elements[i].Print(_out, _tempVarName, _level);
            }
        }
    }
}
}
