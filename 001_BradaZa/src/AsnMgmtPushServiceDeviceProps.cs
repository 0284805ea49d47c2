/*
 * Describes a push-service device as an extensible ASN.1 SEQUENCE of nine required fields: five
 * UTF8Strings, an INTEGER, a time value carried under universal tag 9 (REAL), and two more
 * INTEGERs. Decode requires the fields in exactly this order and throws
 * Asn1MissingRequiredException at the first one absent; trailing unknown components become
 * extension data. Encode writes the fields back to front without null checks, so all nine must be
 * set, either by one of the full constructors or by a successful decode. The device list and the
 * change argument both encode and print these records.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using NLogFx46;
namespace BradaZa
{
    public class AsnMgmtPushServiceDeviceProps : Asn1Type
    {
        public Asn1UTF8String u8sDeviceID;
        public Asn1UTF8String u8sDeviceName;
        public Asn1UTF8String u8sContactID;
        public Asn1UTF8String u8sPushID;
        public Asn1UTF8String u8sPushChannel;
        public Asn1Integer iOnlineState;
        /// <summary>
        /// The convenience constructor builds this from a double, and Decode matches it on tag 9,
        /// REAL.
        /// </summary>
        public AsnSystemTime timlastRegisterTime;
        public Asn1Integer iMessageTypes;
        public Asn1Integer iEncryptionMode;
        /// <summary>
        /// Holds the components after the nine known fields; they are kept as they are and written
        /// back by Encode.
        /// </summary>
        public Asn1OpenExt extElem1;
        public AsnMgmtPushServiceDeviceProps() : base()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtPushServiceDeviceProps(Asn1UTF8String u8sDeviceID_, Asn1UTF8String u8sDeviceName_, Asn1UTF8String u8sContactID_, Asn1UTF8String u8sPushID_, Asn1UTF8String u8sPushChannel_, Asn1Integer iOnlineState_, AsnSystemTime timlastRegisterTime_, Asn1Integer iMessageTypes_, Asn1Integer iEncryptionMode_)
        {
            u8sDeviceID = u8sDeviceID_;
            u8sDeviceName = u8sDeviceName_;
            u8sContactID = u8sContactID_;
            u8sPushID = u8sPushID_;
            u8sPushChannel = u8sPushChannel_;
            iOnlineState = iOnlineState_;
            timlastRegisterTime = timlastRegisterTime_;
            iMessageTypes = iMessageTypes_;
            iEncryptionMode = iEncryptionMode_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Each plain value is wrapped in its runtime type. There are no optional fields here, so
        /// every argument ends up encoded.
        /// </summary>
        public AsnMgmtPushServiceDeviceProps(System.String u8sDeviceID_, System.String u8sDeviceName_, System.String u8sContactID_, System.String u8sPushID_, System.String u8sPushChannel_, long iOnlineState_, double timlastRegisterTime_, long iMessageTypes_, long iEncryptionMode_)
        {
            u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
            u8sDeviceName = new Asn1UTF8String(u8sDeviceName_);
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sPushID = new Asn1UTF8String(u8sPushID_);
            u8sPushChannel = new Asn1UTF8String(u8sPushChannel_);
            iOnlineState = new Asn1Integer(iOnlineState_);
            timlastRegisterTime = new AsnSystemTime(timlastRegisterTime_);
            iMessageTypes = new Asn1Integer(iMessageTypes_);
            iEncryptionMode = new Asn1Integer(iEncryptionMode_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        /// <summary>
        /// Decode clears everything first. A decode that throws partway therefore leaves the later
        /// fields null rather than holding values from an earlier decode.
        /// </summary>
        public void  Init()
        {
            u8sDeviceID = null;
            u8sDeviceName = null;
            u8sContactID = null;
            u8sPushID = null;
            u8sPushChannel = null;
            iOnlineState = null;
            timlastRegisterTime = null;
            iMessageTypes = null;
            iEncryptionMode = null;
            extElem1 = null;
        }

        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int sequenceLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
            IntHolder lenHolder = new IntHolder();
            // All five strings share tag 12 and are told apart only by position, so if two are
            // swapped on the wire they decode without error into the wrong fields.
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sDeviceID = new Asn1UTF8String();
                u8sDeviceID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sDeviceName = new Asn1UTF8String();
                u8sDeviceName.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sPushID = new Asn1UTF8String();
                u8sPushID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
            {
                u8sPushChannel = new Asn1UTF8String();
                u8sPushChannel.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Tag 2 is INTEGER. iOnlineState, iMessageTypes and iEncryptionMode are likewise
            // distinguished only by their order.
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iOnlineState = new Asn1Integer();
                iOnlineState.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Universal tag 9 is REAL. The time is decoded with explicit tagging, so AsnSystemTime
            // reads the tag and length itself.
            if (context.MatchElemTag((short)0, (short)0, 9, lenHolder, false))
            {
                timlastRegisterTime = new AsnSystemTime();
                timlastRegisterTime.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iMessageTypes = new Asn1Integer();
                iMessageTypes.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
            {
                iEncryptionMode = new Asn1Integer();
                iEncryptionMode.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Bytes left inside the sequence are either extensions or a misplaced root field, and
            // the tag check below tells the two apart.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A string, INTEGER or REAL tag here would be a tenth root-type field (a sixth
                // UTF8String, for example), so it is rejected as out of order.
                if (tag.Equals((short) 0, (short) 0, 12) || tag.Equals((short) 0, (short) 0, 2) || tag.Equals((short) 0, (short) 0, 9))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // All following components are gathered, whatever their tags, until the sequence
                // length is used up.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                extElem1 = null;
            // A sequence length of -9999 goes with a closing end-of-contents tag, which must be
            // read off here.
            if (explicitTagging && sequenceLength == System.Convert.ToInt32(-9999))
                MatchTag(buffer, Asn1Tag.EOC);
        }
            
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int seqLen;
            // Writing starts from the end: extensions first, then the fields from iEncryptionMode
            // back to u8sDeviceID, so the output reads in declaration order.
            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }
            // Each field carries its own universal tag. A null field fails here instead of being
            // skipped.
            seqLen = ((Asn1Type)iEncryptionMode).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)iMessageTypes).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)timlastRegisterTime).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)iOnlineState).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)u8sPushChannel).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)u8sPushID).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)u8sContactID).Encode(buffer, true);
            totalLen += seqLen;
            seqLen = ((Asn1Type)u8sDeviceName).Encode(buffer, true);
            totalLen += seqLen;
            // At this point totalLen is the sum of all nine tagged elements plus any extension
            // bytes, which is the content length for the SEQUENCE header.
            seqLen = ((Asn1Type)u8sDeviceID).Encode(buffer, true);
            totalLen += seqLen;
            if (explicitTagging)
            {
                // Both the change argument and the list pass true, so this SEQUENCE header is
                // present whenever a record is nested.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }

        public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level);
            // Fields print one level deeper than the braces, and null fields are skipped.
            _out.WriteLine(_varName + " {");
            if (u8sDeviceID != null)
                ((Asn1Type)u8sDeviceID).Print(_out, "u8sDeviceID", _level + 1);
            if (u8sDeviceName != null)
                ((Asn1Type)u8sDeviceName).Print(_out, "u8sDeviceName", _level + 1);
            if (u8sContactID != null)
                ((Asn1Type)u8sContactID).Print(_out, "u8sContactID", _level + 1);
            if (u8sPushID != null)
                ((Asn1Type)u8sPushID).Print(_out, "u8sPushID", _level + 1);
            if (u8sPushChannel != null)
                ((Asn1Type)u8sPushChannel).Print(_out, "u8sPushChannel", _level + 1);
            if (iOnlineState != null)
                ((Asn1Type)iOnlineState).Print(_out, "iOnlineState", _level + 1);
            if (timlastRegisterTime != null)
                ((Asn1Type)timlastRegisterTime).Print(_out, "timlastRegisterTime", _level + 1);
            if (iMessageTypes != null)
                ((Asn1Type)iMessageTypes).Print(_out, "iMessageTypes", _level + 1);
            if (iEncryptionMode != null)
                ((Asn1Type)iEncryptionMode).Print(_out, "iEncryptionMode", _level + 1);
            if (extElem1 != null)
                ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
