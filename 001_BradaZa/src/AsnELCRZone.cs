/*
 * Holds one zone record (a zone name, a list of prefix strings and three time strings) and
 * converts it to and from a BER SEQUENCE. Decode clears the fields with Init, reads all five
 * components in a fixed order, fails on the first one missing, and gathers any trailing components
 * into extElem1. Encode writes them back in reverse order, with extElem1 first when it is set.
 * Both constructors take the prefix list object by reference, while the string constructor wraps
 * each plain string in a new Asn1UTF8String.
 */
using ENetNative;
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;



/**
* This file should be used to create new wrapper class inherited from Asn1Type
* Which come from basic UC data type
*/
namespace BradaZa
{
    /**\file Shall Define services types which can be supported by ELCR
     * @u8sZoneName: Shall contain the name of the ELCR zone in which the
     *  e-Doc call is routed
     * @u8slistZonePrefixs used to route the call,
     * Each ZonePrefix is composed of 3 info, Area code, Exch address, Subscriber NO.
     * @u8sTimeToProviderWeekDay, start time before which e-Doc call does not be allowed during week day
     * @u8sTimeToProviderSaturday, start time before which e-Doc call does not be allowed during Saturday
     * @u8sTimeToProviderSunday, time before which e-Doc call does not be allowed during Sunday
     */
    public class AsnELCRZone : Asn1Type
    {
        public Asn1UTF8String u8sZoneName;

        public UTF8StringList u8slistZonePrefixList;

        /// <summary>
        /// These are three required strings with the same tag. Decode and Encode tell them apart
        /// only by position, so swapping two calls would silently swap the weekday, Saturday and
        /// Sunday values.
        /// </summary>
        public Asn1UTF8String u8sTimeToProviderWeekDay, u8sTimeToProviderSaturday, u8sTimeToProviderSunday;

        /// <summary>
        /// Components after u8sTimeToProviderSunday, kept for re-encoding; null when Decode found
        /// none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnELCRZone()
        {
            // All fields stay null, so Encode throws NullReferenceException until each required
            // one is set.
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRZone(
            Asn1UTF8String u8sZoneName_,
            UTF8StringList u8slistZonePrefixList_,
            Asn1UTF8String u8sTimeToProviderWeekDay_, Asn1UTF8String u8sTimeToProviderSaturday_, Asn1UTF8String u8sTimeToProviderSunday_
            )
        {
            u8sZoneName = u8sZoneName_;
            u8slistZonePrefixList = u8slistZonePrefixList_;
            u8sTimeToProviderWeekDay = u8sTimeToProviderWeekDay_;
            u8sTimeToProviderSaturday = u8sTimeToProviderSaturday_;
            u8sTimeToProviderSunday = u8sTimeToProviderSunday_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnELCRZone(
            String u8sZoneName_,
            UTF8StringList u8slistZonePrefixList_,
            String u8sTimeToProviderWeekDay_, String u8sTimeToProviderSaturday_, String u8sTimeToProviderSunday_
            )
        {
            u8sZoneName = new Asn1UTF8String(u8sZoneName_);
            u8slistZonePrefixList = u8slistZonePrefixList_;
            u8sTimeToProviderWeekDay = new Asn1UTF8String(u8sTimeToProviderWeekDay_);
            u8sTimeToProviderSaturday = new Asn1UTF8String(u8sTimeToProviderSaturday_);
            u8sTimeToProviderSunday = new Asn1UTF8String(u8sTimeToProviderSunday_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Clears all six fields so nothing from an earlier Decode survives; a Decode that fails
        /// partway leaves only the fields read so far set.
        /// </summary>
        public void Init()
        {
            u8sZoneName = null;
            u8slistZonePrefixList = null;
            u8sTimeToProviderWeekDay = null;
            u8sTimeToProviderSaturday = null;
            u8sTimeToProviderSunday = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the SEQUENCE tag is matched here and its length taken;
            // otherwise the caller's implicitLength bounds the content.
            int elmLen1 = explicitTagging ?
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext ctxt1 = new Asn1BerDecodeContext(buffer, elmLen1);
            IntHolder lenHolder1 = new IntHolder();
            // Tag 12 in class 0, form 0 is the universal UTF8String tag. A match puts the
            // component's length in lenHolder1, which is reused for every component.
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sZoneName = new Asn1UTF8String();
                u8sZoneName.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Form 32 with tag 16 is a constructed SEQUENCE, so the prefix list is checked as a
            // sequence before UTF8StringList decodes it.
            if (ctxt1.MatchElemTag(0, 32, 16, lenHolder1, false))
            {
                u8slistZonePrefixList = new UTF8StringList();
                u8slistZonePrefixList.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sTimeToProviderWeekDay = new Asn1UTF8String();
                u8sTimeToProviderWeekDay.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sTimeToProviderSaturday = new Asn1UTF8String();
                u8sTimeToProviderSaturday.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if (ctxt1.MatchElemTag(0, 0, 12, lenHolder1, false))
            {
                u8sTimeToProviderSunday = new Asn1UTF8String();
                u8sTimeToProviderSunday.Decode(buffer, true, lenHolder1.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything left in the content is extension data. However, a UTF8String or SEQUENCE
            // tag here means a known component appeared out of place, which raises a
            // sequence-order error; otherwise every remaining component is appended to extElem1.
            if (!ctxt1.Expired())
            {
                Asn1Tag lcl1 = buffer.PeekTag();
                if (lcl1.Equals(0, 0, 12) ||
                    lcl1.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                while (!ctxt1.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            // When the outer length came back as -9999, the closing end-of-contents marker is
            // consumed so the buffer ends after this record.
            if (explicitTagging && elmLen1 == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
            return;
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen1 = 0;
            int len1;

            // Writes happen in reverse of Decode's read order, with extension data first; none of
            // the five required fields is null-checked.
            if (extElem1 != null)
            {
                len1 = extElem1.Encode(buffer, false);
                totalLen1 += len1;
            }

            len1 = u8sTimeToProviderSunday.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sTimeToProviderSaturday.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sTimeToProviderWeekDay.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8slistZonePrefixList.Encode(buffer, true);
            totalLen1 += len1;
            len1 = u8sZoneName.Encode(buffer, true);
            totalLen1 += len1;

            // The header needs the finished content length. Example: if the five components return
            // 3, 10, 4, 4 and 4 bytes, totalLen1 reaches 25, and a 2-byte header makes 27 the
            // returned value.
            if (explicitTagging)
            {
                totalLen1 += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen1);
            }

            return totalLen1;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            // Null fields are skipped, so a partly filled record still prints inside its braces.
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sZoneName != null) u8sZoneName.Print(_out, "u8sZoneName", _level + 1);
            if (u8slistZonePrefixList != null) u8slistZonePrefixList.Print(_out, "u8slistZonePrefixList", _level + 1);
            if (u8sTimeToProviderWeekDay != null) u8sTimeToProviderWeekDay.Print(_out, "u8sTimeToProviderWeekDay", _level + 1);
            if (u8sTimeToProviderSaturday != null) u8sTimeToProviderSaturday.Print(_out, "u8sTimeToProviderSaturday", _level + 1);
            if (u8sTimeToProviderSunday != null) u8sTimeToProviderSunday.Print(_out, "u8sTimeToProviderSunday", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
