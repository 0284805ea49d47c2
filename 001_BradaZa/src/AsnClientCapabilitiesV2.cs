/*
 * Decodes and encodes an extensible BER SEQUENCE with two required parts, a SEQInteger and a
 * string-pair list, and keeps any unknown trailing parts in an open extension. Decode takes the
 * two in order, because both carry the same constructed SEQUENCE tag and only their position tells
 * them apart. It then gathers whatever remains into extElem1. Encode writes the extension, the
 * list and the integer in reverse order, then puts the SEQUENCE header in front.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesV2 : Asn1Type
{
    public SEQInteger eClientCapabilities;
    public AsnStringPairList customCapabilities;

    /// <summary>
    /// Holds trailing parts that this type does not model. It is null when none were present.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnClientCapabilitiesV2()
        : base()
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesV2(SEQInteger eClientCapabilities_,
                                  AsnStringPairList customCapabilities_)
        : base()
    {
        eClientCapabilities = eClientCapabilities_;
        customCapabilities = customCapabilities_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public void Init()
    {
        eClientCapabilities = null;
        customCapabilities = null;

        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int implicitLengtha = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;
        // Resets all three fields so that nothing from an earlier decode is left behind.
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implicitLengtha);
        IntHolder totalLength = new IntHolder();

        // Both required parts use constructed tag 16, so the first match always becomes
        // eClientCapabilities and the second becomes customCapabilities.
        if (_context.MatchElemTag(0, 32, 16, totalLength, false))
        {
            eClientCapabilities = new SEQInteger();
            eClientCapabilities.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (_context.MatchElemTag(0, 32, 16, totalLength, false))
        {
            customCapabilities = new AsnStringPairList();
            customCapabilities.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Anything left after the two required parts is extension data. If it starts with a
        // SEQUENCE tag, it is taken as a root part out of place and rejected with a sequence-order
        // error rather than stored.
        if (!_context.Expired())
        {
            Asn1Tag lookaheadTag = buffer.PeekTag();
            if (lookaheadTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            // Every remaining part, whatever its tag, is added until the content length runs out.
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
            // Passes false, unlike the other parts. It is written first so that it ends up last,
            // after the known parts.
            _len = extElem1.Encode(buffer, false);
            encodeLength += _len;
        }

        _len = customCapabilities.Encode(buffer, true);
        encodeLength += _len;

        _len = eClientCapabilities.Encode(buffer, true);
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

        if (eClientCapabilities != null) eClientCapabilities.Print(_out, "eClientCapabilities", _level + 1);
        if (customCapabilities != null) customCapabilities.Print(_out, "customCapabilities", _level + 1);

        // Extension content prints after the known fields.
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
