/*
 * Models a forwarding profile and converts it to and from ASN.1 BER as a SEQUENCE of two
 * UTF8Strings, a two-way CHOICE identifying the lines, a list of AsnLineForward records and
 * optional extensions. AsnLineForwardProfile.Decode reads the strings by their universal tags and
 * peeks the next tag before handing the CHOICE to AsnLineForwardProfile_lineIdentification. It
 * then decodes the list through AsnLineForwards and keeps any remaining components in extElem1.
 * The CHOICE class reads and writes its own context-specific tag, [0] for an integer and [1] for a
 * UTF8String, so the profile never tags it itself. Encode in both classes writes content before
 * its header, with components in reverse order.
 */
namespace BradaZa;

using System;
using Com.Garlabex.Asn1.Runtime;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnLineForwardProfile : Asn1Type
{
    /// <summary>
    /// Leaves all fields null, so u8sGUID, u8sDisplayName, lineIdentification and seqLineForward
    /// must be set before Encode.
    /// </summary>
    public AsnLineForwardProfile()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnLineForwardProfile(Asn1UTF8String u8sGUID_, Asn1UTF8String u8sDisplayName_, AsnLineForwardProfile_lineIdentification lineIdentification_, AsnLineForwards seqLineForward_)
    {
        u8sGUID = u8sGUID_;
        u8sDisplayName = u8sDisplayName_;
        lineIdentification = lineIdentification_;
        seqLineForward = seqLineForward_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the two strings in Asn1UTF8String objects; the choice and list objects are stored as
    /// passed.
    /// </summary>
    public AsnLineForwardProfile(string u8sGUID_, string u8sDisplayName_, AsnLineForwardProfile_lineIdentification lineIdentification_, AsnLineForwards seqLineForward_)
    {
        u8sGUID = new Asn1UTF8String(u8sGUID_);
        u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
        lineIdentification = lineIdentification_;
        seqLineForward = seqLineForward_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clears every field, extElem1 included, so Decode starts from a blank object.
    /// </summary>
    public void Init()
    {
        u8sGUID = null;
        u8sDisplayName = null;
        lineIdentification = null;
        seqLineForward = null;
        extElem1 = null;
    }

    /// <summary>
    /// An explicit SEQUENCE tag is matched here; otherwise implicitLength is the content length the
    /// caller has already read.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext _bctx = new Asn1BerDecodeContext(buffer, len);
        IntHolder elemLen = new IntHolder();
        // Both strings use universal tag 12 and must come first, the GUID and then the display
        // name.
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 12, elemLen, false))
        {
            this.u8sGUID = new Asn1UTF8String();
            this.u8sGUID.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 12, elemLen, false))
        {
            this.u8sDisplayName = new Asn1UTF8String();
            this.u8sDisplayName.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // The CHOICE has no tag of its own, so the next tag is only peeked. A context-specific
        // primitive tag [0] or [1] (class 128, form 0) selects it, while running out of content or
        // finding any other tag means the required choice is absent.
        if (!_bctx.Expired())
        {
            Asn1Tag _nextTag = null;
            _nextTag = buffer.PeekTag();
            if (_nextTag.Equals((Int16)128, (Int16)0, (Int16)0) || _nextTag.Equals((Int16)128, (Int16)0, (Int16)1))
            {
                this.lineIdentification = new AsnLineForwardProfile_lineIdentification();
                // The choice decoder reads the [0] or [1] tag and its length from the buffer
                // itself.
                this.lineIdentification.Decode(buffer, true, elemLen.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // seqLineForward is a constructed SEQUENCE (form 32, tag 16), and AsnLineForwards decodes
        // its items one by one.
        if (_bctx.MatchElemTag((Int16)0, (Int16)32, 16, elemLen, false))
        {
            this.seqLineForward = new AsnLineForwards();
            this.seqLineForward.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // Anything after the list is an extension, unless it carries the UTF8String or SEQUENCE
        // tag of a root component, which signals a misordered encoding and raises
        // Asn1SeqOrderException.
        if (!_bctx.Expired())
        {
            Asn1Tag _nextTag = null;
            _nextTag = buffer.PeekTag();
            if (_nextTag.Equals((Int16)0, (Int16)0, 12) || _nextTag.Equals((Int16)0, (Int16)32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            this.extElem1 = new Asn1OpenExt();
            while (!_bctx.Expired())
            {
                this.extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            this.extElem1 = null;
        }
        // A len of -9999 means the content was closed by an end-of-contents tag, which is consumed
        // here so the buffer is left after this value.
        if (explicitTagging && len == -9999)
        {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Writes the extensions, list, choice and strings in that reverse order and then the SEQUENCE
    /// header, so the output reads GUID, display name, choice, list, extensions.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytes = 0;
        int _bytes = 0;
        if (this.extElem1 != null)
        {
            _bytes = this.extElem1.Encode(buffer, false);
            totalBytes += _bytes;
        }
        _bytes = this.seqLineForward.Encode(buffer, true);
        totalBytes += _bytes;
        // The choice adds its own [0] or [1] tag whatever flag is passed, and an unset or unknown
        // choice throws Asn1InvalidChoiceOptionException.
        _bytes = this.lineIdentification.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.u8sDisplayName.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.u8sGUID.Encode(buffer, true);
        totalBytes += _bytes;
        if (explicitTagging)
        {
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }
        return totalBytes;
    }

    /// <summary>
    /// Nested values print one level deeper, and null fields are skipped.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (this.u8sGUID != null)
        {
            this.u8sGUID.Print(_out, "u8sGUID", _level + 1);
        }
        if (this.u8sDisplayName != null)
        {
            this.u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
        }
        if (this.lineIdentification != null)
        {
            this.lineIdentification.Print(_out, "lineIdentification", _level + 1);
        }
        if (this.seqLineForward != null)
        {
            this.seqLineForward.Print(_out, "seqLineForward", _level + 1);
        }
        if (this.extElem1 != null)
        {
            this.extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    public Asn1UTF8String u8sGUID;
    public Asn1UTF8String u8sDisplayName;
    public AsnLineForwardProfile_lineIdentification lineIdentification;
    public AsnLineForwards seqLineForward;
    public Asn1OpenExt extElem1;
};

/// <summary>
/// Holds either an Asn1Integer under choice id 1 with tag [0] or an Asn1UTF8String under id 2 with
/// tag [1]; the ids match the constants and the literal numbers used in Decode and Encode.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnLineForwardProfile_lineIdentification : Asn1Choice
{
    public const byte _IALLUSERLINES = 1;
    public const byte _U8SSINGLELINEURI = 2;

    public AsnLineForwardProfile_lineIdentification()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnLineForwardProfile_lineIdentification(byte choiceId_, Asn1Type element_)
    {
        SetElement(choiceId_, element_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Gives Print the name of the selected alternative, or "UNDEFINED" when the choice id is
    /// neither 1 nor 2.
    /// </summary>
    public override String ElemName
    {
        get
        {
            int _rtxctlch = this.choiceID;
            switch (_rtxctlch)
            {

            case _IALLUSERLINES:
                return "iAllUserLines";
            case _U8SSINGLELINEURI:
                return "u8sSingleLineURI";
            default:
                break;
            }
            return "UNDEFINED";
        }
    }

    /// <summary>
    /// Selects alternative 1 (_IALLUSERLINES) with the given integer, so Encode will tag it [0].
    /// </summary>
    public void Set_iAllUserLines(Asn1Integer value)
    {
        SetElement(_IALLUSERLINES, value);
    }
    /// <summary>
    /// Selects alternative 2 (_U8SSINGLELINEURI) with the given string, so Encode will tag it [1].
    /// </summary>
    public void Set_u8sSingleLineURI(Asn1UTF8String value)
    {
        SetElement(_U8SSINGLELINEURI, value);
    }

    /// <summary>
    /// Ignores explicitTagging and implicitLength: it always reads the next tag and length itself,
    /// then decodes the content implicitly using that length.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len;
        Asn1Tag lenTag = new Asn1Tag();
        buffer.Mark();
        len = buffer.DecodeTagAndLength(lenTag);
        if (lenTag.Equals((Int16)128, (Int16)0, (Int16)0))
        {
            Asn1Integer _f1 = new Asn1Integer();
            this.SetElement(1, _f1);
            element.Decode(buffer, false, len);
        }
        else if (lenTag.Equals((Int16)128, (Int16)0, (Int16)1))
        {
            Asn1UTF8String _f1 = new Asn1UTF8String();
            this.SetElement(2, _f1);
            element.Decode(buffer, false, len);
        }
        else
        {
            // Any tag other than [0] or [1] is rejected, and the exception is given the tag that
            // was found.
            throw new Asn1InvalidChoiceOptionException(buffer, lenTag);
        }
    }

    /// <summary>
    /// Encodes the content without a tag, then writes the context tag in front with the content
    /// size. Example: if the UTF8String content is 10 bytes, _bytes is 10, a [1] header with length
    /// 10 is added, and totalBytes is 10 plus that header's size.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytes = 0;
        switch (this.choiceID)
        {
            case 1:
            {
                Asn1Integer _val = (Asn1Integer)this.GetElement();
                int _bytes = _val.Encode(buffer, false);
                totalBytes += _bytes;
                totalBytes += buffer.EncodeTagAndLength(128, 0, 0, _bytes);
                break;
            }
            case 2:
            {
                Asn1UTF8String _val = (Asn1UTF8String)this.GetElement();
                int _bytes = _val.Encode(buffer, false);
                totalBytes += _bytes;
                totalBytes += buffer.EncodeTagAndLength(128, 0, 1, _bytes);
                break;
            }
            // Any choiceID other than 1 or 2 throws instead of writing output.
            default:
                throw new Asn1InvalidChoiceOptionException();
        }
        return totalBytes;
    }

    /// <summary>
    /// Prints the selected element inside braces, under the alternative name from ElemName.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (this.element != null)
        {
            this.element.Print(_out, ElemName, _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }
};
