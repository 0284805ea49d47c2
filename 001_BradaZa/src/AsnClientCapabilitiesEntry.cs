/*
 * Maps a BER SEQUENCE of three parts to public fields and back: a UTF-8 contact ID, an
 * octet-string XML payload and an optional parameters SEQUENCE. Decode reads the parts in declared
 * order and throws when either of the first two is missing. Encode writes them last to first and
 * then puts the SEQUENCE header in front. Print shows the fields that are set as an indented brace
 * block. The constructors differ only in whether they wrap raw string and byte values and whether
 * optionalParams is set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilitiesEntry : Asn1Type
{
    public Asn1UTF8String u8sContactID;
    public Asn1OctetString osXMLContent;
    /// <summary>
    /// Optional part: null means absent, so Encode skips it and Decode leaves it null when no
    /// constructed SEQUENCE tag follows the XML content.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public AsnClientCapabilitiesEntry()
        : base()
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesEntry(Asn1UTF8String u8sContactID_,
                                      Asn1OctetString osXMLContent_,
                                      AsnOptionalParameters optionalParams_)
        : base()
    {
        u8sContactID = u8sContactID_;
        osXMLContent = osXMLContent_;
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesEntry(Asn1UTF8String u8sContactID_, Asn1OctetString osXMLContent_)
        : base()
    {
        u8sContactID = u8sContactID_;
        osXMLContent = osXMLContent_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    /// <summary>
    /// Wraps the raw values in new runtime objects. The two-argument overloads leave optionalParams
    /// null.
    /// </summary>
    public AsnClientCapabilitiesEntry(String u8sContactID_, Byte[] osXMLContent_, AsnOptionalParameters optionalParams_)
        : base()
    {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        osXMLContent = new Asn1OctetString(osXMLContent_);
        optionalParams = optionalParams_;

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilitiesEntry(String u8sContactID_, Byte[] osXMLContent_)
        : base()
    {
        u8sContactID = new Asn1UTF8String(u8sContactID_);
        osXMLContent = new Asn1OctetString(osXMLContent_);

        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public void Init()
    {
        u8sContactID = null;
        osXMLContent = null;
        optionalParams = null;
    }


    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        // With explicit tagging the outer SEQUENCE tag is read here and its content length is
        // used; otherwise the caller has already read the tag and passes the length in.
        int implicitLengtha = explicitTagging ?
            MatchTag(buffer, Asn1Tag.SEQUENCE) :
            implicitLength;
        // Clearing first stops an optionalParams value from an earlier decode surviving when the
        // new input has none.
        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, implicitLengtha);
        IntHolder totalLength = new IntHolder();

        // Universal primitive tag 12 is UTF8String. A match also fills totalLength for the
        // component's own decode.
        if (_context.MatchElemTag(0, 0, 12, totalLength, false))
        {
            u8sContactID = new Asn1UTF8String();
            u8sContactID.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // Universal tag 4 is OCTET STRING and, like the contact ID, it is required.
        if (_context.MatchElemTag(0, 0, 4, totalLength, false))
        {
            osXMLContent = new Asn1OctetString();
            osXMLContent.Decode(buffer, true, totalLength.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        // A constructed universal tag 16 (SEQUENCE) is taken as the optional parameters. Any other
        // tag leaves the field null.
        if (_context.MatchElemTag(0, 32, 16, totalLength, false))
        {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, totalLength.mValue);
        }

        // When MatchTag returned the sentinel -9999, an end-of-contents tag closes the sequence
        // and must be consumed here.
        if (explicitTagging && implicitLengtha == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        int encodeLength = 0;

        int _len;

        // Parts are written last to first, and the SEQUENCE header after them, so the header lands
        // in front and the fields come out in declared order. For example, 10 content bytes get a
        // 2-byte header and 12 is returned.
        if (optionalParams != null)
        {
            _len = optionalParams.Encode(buffer, true);
            encodeLength += _len;
        }

        _len = osXMLContent.Encode(buffer, true);
        encodeLength += _len;

        _len = u8sContactID.Encode(buffer, true);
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

        // Null fields are skipped, so an entry that is only partly filled still prints.
        if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);
        if (osXMLContent != null) osXMLContent.Print(_out, "osXMLContent", _level + 1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
