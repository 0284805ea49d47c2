/*
 * Holds one ranking result: an agent URI and a group ID as UTF-8 strings, two required integers
 * for presence and cumulated points, and any trailing extension components. Decode resets the
 * fields and reads the four in a fixed order, throwing if any is missing, then gathers leftover
 * components into extElem1. Encode writes them last to first into the back-filled buffer and wraps
 * them in a SEQUENCE header when explicitTagging is set. Print lists the non-null fields in an
 * indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingGetBestAgentResult : Asn1Type
    {
        /// <summary>
        /// Both strings share the universal UTF8String tag, so only their position in the sequence
        /// tells the agent URI from the group ID.
        /// </summary>
        public Asn1UTF8String u8sAgentURI;
        public Asn1UTF8String u8sGroupID;
        /// <summary>
        /// Stored as a plain integer. Nothing in this class checks it against the named presence
        /// codes, so any value decodes and encodes.
        /// </summary>
        public Asn1Integer iPublicAgentPresence;
        public Asn1Integer iCumulatedAgentPoints;
        public Asn1OpenExt extElem1;

        public AsnRankingGetBestAgentResult() { SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey); }
        public AsnRankingGetBestAgentResult(Asn1UTF8String u8sAgentURI_, Asn1UTF8String u8sGroupID_, Asn1Integer iPublicAgentPresence_, Asn1Integer iCumulatedAgentPoints_)
        {
            u8sAgentURI = u8sAgentURI_;
            u8sGroupID = u8sGroupID_;
            iPublicAgentPresence = iPublicAgentPresence_;
            iCumulatedAgentPoints = iCumulatedAgentPoints_;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        /// <summary>
        /// Overload for plain values: each long becomes an Asn1Integer and each string an
        /// Asn1UTF8String, so all four required fields are set.
        /// </summary>
        public AsnRankingGetBestAgentResult(String u8sAgentURI_, String u8sGroupID_, long iPublicAgentPresence_, long iCumulatedAgentPoints_)
        {
            u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            iPublicAgentPresence = new Asn1Integer(iPublicAgentPresence_);
            iCumulatedAgentPoints = new Asn1Integer(iCumulatedAgentPoints_);
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public void Init()
        {
            u8sAgentURI = null;
            u8sGroupID = null;
            iPublicAgentPresence = null;
            iCumulatedAgentPoints = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int lenVar0 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            // Init nulls all five fields before reading. A failed decode therefore leaves only the
            // fields read before the exception.
            Init();
            Asn1BerDecodeContext subCxt = new Asn1BerDecodeContext(buffer, lenVar0);
            IntHolder lenVar1 = new IntHolder();
            // Decode 'u8sAgentURI' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 12, lenVar1, false))
            {
                u8sAgentURI = new Asn1UTF8String();
                u8sAgentURI.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'u8sGroupID' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 12, lenVar1, false))
            {
                // Reached only after u8sAgentURI has taken the first UTF8String, so this match
                // takes the next one. A sequence holding only one string fails here with a
                // missing-field error, because the next tag is an INTEGER.
                u8sGroupID = new Asn1UTF8String();
                u8sGroupID.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'iPublicAgentPresence' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 2, lenVar1, false))
            {
                iPublicAgentPresence = new Asn1Integer();
                iPublicAgentPresence.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'iCumulatedAgentPoints' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 0, 2, lenVar1, false))
            {
                // The second INTEGER. A sequence with a single integer throws at the match above
                // instead of leaving the points field null.
                iCumulatedAgentPoints = new Asn1Integer();
                iCumulatedAgentPoints.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'extElem1' element of 'SEQUENCE'
            if (!subCxt.Expired())
            {
                Asn1Tag tag_extElem1;
                tag_extElem1 = buffer.PeekTag();
                // Only the two universal tags used by the known fields are checked. Either one
                // here means an extra string or integer, which is treated as an ordering error.
                if (tag_extElem1.Equals(0x00, 0, 12) || tag_extElem1.Equals(0x00, 0, 2))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subCxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // The end-of-contents tag is consumed only when the outer length came back as -9999,
            // so the buffer is left just past this value.
            if (explicitTagging && lenVar0 == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        /// <summary>
        /// Only extElem1 is null-checked, so all four required fields must be set before encoding.
        /// For example, a 5-byte agent URI adds one tag byte, one length byte and 5 content bytes,
        /// raising the total by 7.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            // Encode 'extElem1' element of 'SEQUENCE'.
            if (extElem1 != null)
            {
                // Extensions go in first because they end the sequence and the buffer is filled
                // from its end.
                int content_length = extElem1.Encode(buffer, false);
                totalEncodedLength += content_length;
            }

            // Encode 'iCumulatedAgentPoints' element of 'SEQUENCE'.
            int content_length2 = iCumulatedAgentPoints.Encode(buffer, true);
            totalEncodedLength += content_length2;

            // Encode 'iPublicAgentPresence' element of 'SEQUENCE'.
            int content_length3 = iPublicAgentPresence.Encode(buffer, true);
            totalEncodedLength += content_length3;

            // Encode 'u8sGroupID' element of 'SEQUENCE'.
            int content_length4 = u8sGroupID.Encode(buffer, true);
            totalEncodedLength += content_length4;

            // Encode 'u8sAgentURI' element of 'SEQUENCE'.
            int content_length5 = u8sAgentURI.Encode(buffer, true);
            totalEncodedLength += content_length5;

            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        /// <summary>
        /// Prints each non-null field one level deeper between braces. A partly decoded instance
        /// still prints whatever was read.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAgentURI != null)
            {
                u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
            }
            if (u8sGroupID != null)
            {
                u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
            }
            if (iPublicAgentPresence != null)
            {
                iPublicAgentPresence.Print(_out, "iPublicAgentPresence", _level + 1);
            }
            if (iCumulatedAgentPoints != null)
            {
                iCumulatedAgentPoints.Print(_out, "iCumulatedAgentPoints", _level + 1);
            }
            if (extElem1 != null)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
