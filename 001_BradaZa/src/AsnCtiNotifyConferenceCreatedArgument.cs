/*
 * Represents one SEQUENCE holding two UTF8String values, a call-information record and a
 * call-information list, plus any trailing unknown components, which are kept in extElem1. Decode
 * clears the fields through Init and reads the four required elements in a fixed order, throwing
 * Asn1MissingRequiredException when one is absent. It then gathers whatever content remains into
 * extElem1. Encode visits the same fields last to first and adds the SEQUENCE header only for
 * explicit tagging, while Print dumps the non-null fields as an indented block.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnCtiNotifyConferenceCreatedArgument : Asn1Type
{
    public Asn1UTF8String u8sLineMonitorCrossRefID;
    public Asn1UTF8String u8sLinePhoneNumber;
    public AsnCtiCallInformation conferenceControllerCallInfo;
    public AsnCtiCallInformationList conferenceMemberCallInfoList;
    /// <summary>
    /// Only Decode fills this, when content follows the four required fields; no constructor sets
    /// it, so it starts out null.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiNotifyConferenceCreatedArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiNotifyConferenceCreatedArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformationList conferenceMemberCallInfoList_)
    {
        u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Each string is wrapped in a new Asn1UTF8String, but the two call-information objects are
    /// stored by reference, so later changes to them show through here.
    /// </summary>
    public AsnCtiNotifyConferenceCreatedArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformationList conferenceMemberCallInfoList_)
    {
        u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first, so a reused instance keeps no values from an earlier message,
    /// extensions included.
    /// </summary>
    public void Init()
    {
        u8sLineMonitorCrossRefID = null;
        u8sLinePhoneNumber = null;
        conferenceControllerCallInfo = null;
        conferenceMemberCallInfoList = null;
        extElem1 = null;
    }

    public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its length bounds the
        // context; otherwise the caller has already consumed the tag and passes the length in.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lenHolder = new IntHolder();

        // Universal class, primitive form, tag 12 is the UTF8String tag. Both string fields carry
        // it, so only their order tells them apart, and swapping these two reads would silently
        // swap the values.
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

        // Constructed form (32) with tag 16 is a SEQUENCE, which this field shares with the member
        // list, so position alone decides which field is filled.
        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            conferenceControllerCallInfo = new AsnCtiCallInformation();
            conferenceControllerCallInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 32, 16, lenHolder, false))
        {
            conferenceMemberCallInfoList = new AsnCtiCallInformationList();
            conferenceMemberCallInfoList.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);



        // Leftover content is extension data, but a root-field tag at this point means the
        // elements arrived out of order, and that raises Asn1SeqOrderException instead of being
        // absorbed as an extension.
        if (!context.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            while (!context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        // Only explicit tagging with this length value expects a closing EOC tag, and matching it
        // leaves the buffer past this SEQUENCE.
        if (explicitTagging && (totalLength == -9999))
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Fields are encoded in the reverse of their decode order, and the SEQUENCE header follows the
    /// content once totalLen is known; the result is the byte count. The four required fields are
    /// used unchecked, so a null one throws NullReferenceException.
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


        vlen = conferenceMemberCallInfoList.Encode(buffer, true);
        totalLen += vlen;

        vlen = conferenceControllerCallInfo.Encode(buffer, true);
        totalLen += vlen;



        vlen = u8sLinePhoneNumber.Encode(buffer, true);
        totalLen += vlen;

        vlen = u8sLineMonitorCrossRefID.Encode(buffer, true);
        totalLen += vlen;



        if (explicitTagging)
        {
            // Example: fields encoding to 4, 6, 20 and 30 bytes give totalLen 60. A BER length
            // under 128 fits in one byte, so the tag and length add 2 and 62 is returned.
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;

    }


    /// <summary>
    /// Null fields are skipped, so a partly filled object prints without error; nested values are
    /// indented one level deeper.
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
        if (conferenceMemberCallInfoList != null)
            conferenceMemberCallInfoList.Print(_out, "conferenceMemberCallInfoList", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
