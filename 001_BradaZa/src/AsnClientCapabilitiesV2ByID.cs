/*
 * Pairs a UTF-8 identifier with an AsnClientCapabilitiesV2 value inside an extensible BER
 * SEQUENCE. Decode requires the identifier and then the nested capabilities, throwing if either is
 * missing. It stores any further parts in extElem1 unless they start with a root tag. Encode
 * writes the extension, capabilities and ID from last to first and then adds the SEQUENCE header.
 * The String constructor wraps the raw ID in a new Asn1UTF8String.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesV2ByID : Asn1Type
{
    public Asn1UTF8String u8sID;
    public AsnClientCapabilitiesV2 capabilities;

    /// <summary>
    /// Unknown trailing parts from decoding; null when the sequence held only the two required
    /// parts.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnClientCapabilitiesV2ByID()
        : base()
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesV2ByID(Asn1UTF8String u8sID_,
                                      AsnClientCapabilitiesV2 capabilities_)
        : base()
    {
        u8sID = u8sID_;
        capabilities = capabilities_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesV2ByID(String u8sID_, AsnClientCapabilitiesV2 capabilities_)
        : base()
    {
        u8sID = new Asn1UTF8String(u8sID_);
        capabilities = capabilities_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public void Init()
    {
        u8sID = null;
        capabilities = null;

        extElem1 = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int implicitLengtha = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;
        // Clears the ID, the capabilities and the extension so that a reused instance starts
        // empty.
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implicitLengtha);
        IntHolder totalLength = new IntHolder();

        // Tag 12 (UTF8String) must come first.
        if (_context.MatchElemTag(0, 0, 12, totalLength, false))
        {
            u8sID = new Asn1UTF8String();
            u8sID.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // A constructed SEQUENCE must follow and is decoded as the nested capabilities value.
        if (_context.MatchElemTag(0, 32, 16, totalLength, false))
        {
            capabilities = new AsnClientCapabilitiesV2();
            capabilities.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Leftover content is extension data. A UTF8String or SEQUENCE tag there matches a root
        // part and is treated as an ordering error, not as an extension.
        if (!_context.Expired())
        {
            Asn1Tag lookaheadTag = buffer.PeekTag();
            if (lookaheadTag.Equals(0, 0, 12) || lookaheadTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            // Every remaining part is appended regardless of tag until the length is used up.
            while (!_context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            extElem1 = null;
        }

        // For the sentinel length -9999 an end-of-contents tag closes the sequence.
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
            // Written first with false so that it lands after the required parts in the output.
            _len = extElem1.Encode(buffer, false);
            encodeLength += _len;
        }

        _len = capabilities.Encode(buffer, true);
        encodeLength += _len;

        // The ID is encoded last so that it comes first, just behind the SEQUENCE header added
        // next.
        _len = u8sID.Encode(buffer, true);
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

        // Each field prints only when set; the extension prints after the known fields.
        if (u8sID != null) u8sID.Print(_out, "u8sID", _level + 1);
        if (capabilities != null) capabilities.Print(_out, "capabilities", _level + 1);

        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
