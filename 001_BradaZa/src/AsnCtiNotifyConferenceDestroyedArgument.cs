/*
 * Carries one SEQUENCE made of two UTF8String values, a call-information record, a
 * call-information list and optional trailing extension components. Decode resets the object,
 * requires the four root elements in order and stores any leftovers in extElem1. Encode emits the
 * fields in reverse with an optional SEQUENCE header, and Print writes the populated fields as a
 * nested text block.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnCtiNotifyConferenceDestroyedArgument : Asn1Type
{
    public Asn1UTF8String u8sLineMonitorCrossRefID;
    public Asn1UTF8String u8sLinePhoneNumber;
    public AsnCtiCallInformation conferenceControllerCallInfo;
    public AsnCtiCallInformationList conferenceMemberCallInfoList;
    /// <summary>
    /// This stays null unless Decode meets content beyond the root fields or a caller assigns it.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnCtiNotifyConferenceDestroyedArgument()
    {
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    public AsnCtiNotifyConferenceDestroyedArgument(Asn1UTF8String u8sLineMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformationList conferenceMemberCallInfoList_)
    {
        u8sLineMonitorCrossRefID = u8sLineMonitorCrossRefID_;
        u8sLinePhoneNumber = u8sLinePhoneNumber_;
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Plain strings are converted to new Asn1UTF8String objects, while the call-information
    /// arguments are kept as the same instances the caller passed.
    /// </summary>
    public AsnCtiNotifyConferenceDestroyedArgument(string u8sLineMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiCallInformation conferenceControllerCallInfo_, AsnCtiCallInformationList conferenceMemberCallInfoList_)
    {
        u8sLineMonitorCrossRefID = new Asn1UTF8String(u8sLineMonitorCrossRefID_);
        u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
        conferenceControllerCallInfo = conferenceControllerCallInfo_;
        conferenceMemberCallInfoList = conferenceMemberCallInfoList_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }

    /// <summary>
    /// Runs at the top of Decode so fields left over from a previous decode, extElem1 among them,
    /// cannot survive into the new result.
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
        // When explicitTagging is false, the enclosing element has already read the SEQUENCE tag,
        // and implicitLength supplies the content length instead.
        int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder lenHolder = new IntHolder();

        // Tag 12 in the universal class is UTF8String, and the phone-number field below uses the
        // same tag, so the two strings are told apart purely by their order.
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

        // Class 0, constructed bit 32, tag 16 is the SEQUENCE tag; the member list after this
        // carries the same tag, so reordering these reads would put each value in the wrong field.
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



        // Any remaining bytes must start with a tag outside the root set. A repeated UTF8String or
        // SEQUENCE tag signals misordered elements and is rejected with Asn1SeqOrderException.
        if (!context.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Components of any tag are appended one after another until the context reports that
            // its length is used up.
            while (!context.Expired())
            {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;


        // The EOC tag is matched only for explicit tagging combined with this length value,
        // leaving the buffer positioned after the whole SEQUENCE.
        if (explicitTagging && (totalLength == -9999))
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// The order is the reverse of decoding, and the header is written last because it needs the
    /// summed content length. A null required field throws NullReferenceException here.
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
            // Example: parts of 3, 8, 40 and 50 bytes make totalLen 101. That is below 128, so a
            // one-byte length plus the tag adds 2 and the method returns 103.
            totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;

    }

    /// <summary>
    /// Each non-null field prints one level deeper between braces, and null ones are omitted, so a
    /// half-built object can still be shown.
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
