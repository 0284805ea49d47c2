/*
 * Holds a SEQUENCE OF ID-keyed V2 capability records as an array and converts it to and from BER.
 * Decode reads records until the enclosing length is exhausted, collects them in a list and copies
 * them into an array sized to the count. Encode walks the array from the end, then adds the
 * SEQUENCE header. Print lists each record under an indexed name.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesV2ByIDList : Asn1Type
{
    public AsnClientCapabilitiesV2ByID[] elements;

    public AsnClientCapabilitiesV2ByIDList()
        : base()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords null slots. All must be filled before Encode, which calls Encode on
    /// each element.
    /// </summary>
    public AsnClientCapabilitiesV2ByIDList(int numRecords)
        : base()
    {
        elements = new AsnClientCapabilitiesV2ByID[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnClientCapabilitiesV2ByIDList(AsnClientCapabilitiesV2ByID[] elements_)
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
        AsnClientCapabilitiesV2ByID element;
        int i = 0;
        // Stops when the content is used up. An empty list decodes to a zero-length array, not
        // null.
        while (!_context.Expired())
        {
            element = new AsnClientCapabilitiesV2ByID();
            // Explicit tagging true makes each record match its own SEQUENCE tag first.
            element.Decode(buffer, true, i);

            tl_elements.Add(element);
        }
        elements = new AsnClientCapabilitiesV2ByID[tl_elements.Count];
        ArrayList dummy1 = tl_elements;
        AsnClientCapabilitiesV2ByID[] dummy2 = elements;
        Asn1Util.ToArray(dummy1, dummy2);
        // For the sentinel length -9999 the closing end-of-contents tag is consumed after the last
        // record.
        if (explicitTagging && implicitLengtha == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int encodeLength = 0;

        int _len;

        // Encoded last to first, so element 0 still comes first in the bytes placed in front of
        // the header.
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
                // Records print at the caller's level, named like list[0], with no surrounding
                // braces.
                String _tempVarName = _varName + "[" + i + "]";

                elements[i].Print(_out, _tempVarName, _level);
            }
        }
    }
}
}
