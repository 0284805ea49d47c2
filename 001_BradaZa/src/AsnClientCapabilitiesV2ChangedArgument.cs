/*
 * Wraps a list of ID-keyed V2 capability records as the single required part of an extensible BER
 * SEQUENCE. Decode reads the list, rejects a second SEQUENCE as out of order, and stores any other
 * trailing parts in extElem1. Encode writes the extension before the list, then adds the SEQUENCE
 * header, so the list comes first in the output. Print shows both fields inside a brace block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesV2ChangedArgument : Asn1Type
{
    public AsnClientCapabilitiesV2ByIDList capabilities;

    /// <summary>
    /// Trailing parts that this type does not model; null when the sequence held only the list.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnClientCapabilitiesV2ChangedArgument()
        : base()
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesV2ChangedArgument(AsnClientCapabilitiesV2ByIDList capabilities_)
        : base()
    {
        capabilities = capabilities_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public void Init()
    {
        capabilities = null;

        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int implicitLengtha = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;
        // Clears the list and the extension so that a reused instance holds nothing from an
        // earlier decode.
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implicitLengtha);
        IntHolder totalLength = new IntHolder();

        // The list is required; without a constructed SEQUENCE tag here, decoding fails.
        if (_context.MatchElemTag(0, 32, 16, totalLength, false))
        {
            capabilities = new AsnClientCapabilitiesV2ByIDList();
            capabilities.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Leftover content is extension data. A further SEQUENCE tag would repeat the root part,
        // so it raises a sequence-order error rather than being stored.
        if (!_context.Expired())
        {
            Asn1Tag lookaheadTag = buffer.PeekTag();
            if (lookaheadTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            // Every remaining part is added, whatever its tag, until the length runs out.
            while (!_context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            extElem1 = null;
        }

        // For the sentinel length -9999 the end-of-contents tag is consumed last.
        if (explicitTagging && implicitLengtha == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int encodeLength = 0;

        int _len;

        if (extElem1 != null)
        {
            // Passes false, unlike the list. It is written first so that it ends up after the list
            // in the output.
            _len = extElem1.Encode(buffer, false);
            encodeLength += _len;
        }

        _len = capabilities.Encode(buffer, true);
        encodeLength += _len;

        if (explicitTagging)
        {
            encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
        }

        return encodeLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        // Skips null fields; the extension prints after the list.
        if (capabilities != null) capabilities.Print(_out, "capabilities", _level + 1);

        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
