/*
 * Holds a SEQUENCE OF client capability entries as an array and converts it to and from BER.
 * Decode reads entries until the enclosing length is used up, collects them in a list, then copies
 * them into an array of the right size. Encode walks the array backwards and then adds the
 * SEQUENCE header. Print lists each entry under an indexed name.
 */
using System;
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesEntryList : Asn1Type
{
    public AsnClientCapabilitiesEntry[] elements;

    public AsnClientCapabilitiesEntryList()
        : base()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    /// <summary>
    /// Allocates numRecords empty slots. Each slot must be filled before Encode, which calls Encode
    /// on every element.
    /// </summary>
    public AsnClientCapabilitiesEntryList(int numRecords)
        : base()
    {
        elements = new AsnClientCapabilitiesEntry[numRecords];
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }
    public AsnClientCapabilitiesEntryList(AsnClientCapabilitiesEntry[] elements_)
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
        AsnClientCapabilitiesEntry element;
        int i = 0;
        // The loop stops when the content length is used up. Empty content gives a zero-length
        // array, not null.
        while (!_context.Expired())
        {
            element = new AsnClientCapabilitiesEntry();
            // Passing true makes each entry match its own SEQUENCE tag before reading its parts.
            element.Decode(buffer, true, i);

            tl_elements.Add(element);
        }
        elements = new AsnClientCapabilitiesEntry[tl_elements.Count];
        ArrayList dummy1 = tl_elements;
        AsnClientCapabilitiesEntry[] dummy2 = elements;
        Asn1Util.ToArray(dummy1, dummy2);
        // For the sentinel length -9999 the closing end-of-contents tag is consumed after the last
        // entry.
        if (explicitTagging && implicitLengtha == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int encodeLength = 0;

        int _len;

        // Reverse order because the header is written after the content, so element 0 still comes
        // first in the output.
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
                // Entries print at the caller's level under names such as list[0] and list[1],
                // with no enclosing brace block.
                String _tempVarName = _varName + "[" + i + "]";

                elements[i].Print(_out, _tempVarName, _level);
            }
        }
    }
}
}
