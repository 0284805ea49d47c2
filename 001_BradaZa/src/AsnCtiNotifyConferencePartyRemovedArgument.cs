/*
 * Describes one SEQUENCE of two UTF8String values, a controller call-information record and a
 * member call-information record, optionally followed by extension components. Decode resets the
 * fields, reads the four root elements in strict order, failing with Asn1MissingRequiredException
 * if one is missing, and routes any remaining components into extElem1. Encode mirrors that order
 * backwards and adds a SEQUENCE header only for explicit tagging, and Print shows the populated
 * fields as nested text.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnCtiNotifyConferencePartyRemovedArgument : Asn1Type
{
    public Asn1UTF8String u8sLineMonitorCrossRefID;
    public Asn1UTF8String u8sLinePhoneNumber;
    public AsnCtiCallInformation conferenceControllerCallInfo;
    public AsnCtiCallInformation conferenceMemberCallInfo;
    /// <summary>
    /// No constructor touches this field; it is non-null only after Decode finds content past the
    /// member record or after a caller sets it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiNotifyConferencePartyRemovedArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiNotifyConferencePartyRemovedArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformation conferenceMemberCallInfo_)
    {
        u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfo = conferenceMemberCallInfo_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Strings are wrapped in fresh Asn1UTF8String instances, and the call-information arguments
    /// are stored as the same objects the caller holds.
    /// </summary>
    public AsnCtiNotifyConferencePartyRemovedArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformation conferenceMemberCallInfo_)
    {
        u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfo = conferenceMemberCallInfo_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Clearing every field at the start of Decode keeps a reused object from mixing values of two
    /// messages.
    /// </summary>
    public void Init()
    {
        u8sLineMonitorCrossRefID = null;
        u8sLinePhoneNumber = null;
        conferenceControllerCallInfo = null;
        conferenceMemberCallInfo = null;
        extElem1 = null;
    }

    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The length either comes from matching the SEQUENCE tag here or, for implicit use, from
        // the caller that already read the tag.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lenHolder = new IntHolder();

        // UTF8String (universal tag 12) is used by both string fields, so which field receives a
        // value depends only on the order of these reads.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sLineMonitorCrossRefID = new Asn1UTF8String();
            u8sLineMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sLinePhoneNumber = new Asn1UTF8String();
            u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Both call-information records carry the SEQUENCE tag (constructed 32, number 16), and
        // the second match therefore always goes to the member record.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            conferenceControllerCallInfo = new AsnCtiCallInformation();
            conferenceControllerCallInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            conferenceMemberCallInfo = new AsnCtiCallInformation();
            conferenceMemberCallInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);



        // Extension content may not begin with a root-field tag; if it does, the input is out of
        // order and Asn1SeqOrderException is thrown.
        if (!context.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Every remaining component is decoded into extElem1, whatever its tag, until the
            // context's length is exhausted.
            while (!context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        // A closing EOC tag is read only when explicit tagging meets this length value, so that
        // the enclosing decoder resumes after this SEQUENCE.
        if (explicitTagging && (totalLength == -9999))
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// The four root fields are encoded without null checks, in reverse of decode order, and the
    /// header follows once the total is known.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen = 0;
        int vlen;


        if (extElem1 != null)
        {
            vlen = extElem1.Encode(buffer, false);
            totalLen += vlen;
        }

        vlen = conferenceMemberCallInfo.Encode(buffer, true);
        totalLen += vlen;

        vlen = conferenceControllerCallInfo.Encode(buffer, true);
        totalLen += vlen;



        vlen = u8sLinePhoneNumber.Encode(buffer, true);
        totalLen += vlen;

        vlen = u8sLineMonitorCrossRefID.Encode(buffer, true);
        totalLen += vlen;



        if (explicitTagging)
        {
            // Example: an extension of 10 bytes plus root parts of 5, 5, 30 and 30 bytes gives
            // totalLen 80. That is under 128, so the header adds 2 and 82 is returned; without the
            // extension the result would be 72.
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;

    }

    /// <summary>
    /// Skipping null fields lets an incomplete object print safely, with each member indented one
    /// level below the braces.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sLineMonitorCrossRefID != null)
            u8sLineMonitorCrossRefID.Print(_out, "u8sLineMonitorCrossRefID", _level + 1);
        if (u8sLinePhoneNumber != null)
            u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
        if (conferenceControllerCallInfo != null)
            conferenceControllerCallInfo.Print(_out, "conferenceControllerCallInfo", _level + 1);
        if (conferenceMemberCallInfo != null)
            conferenceMemberCallInfo.Print(_out, "conferenceMemberCallInfo", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
