/*
 * Holds a required integer and a required group-profile SEQUENCE, an optional member list under
 * context tag [0], and any components that follow these. Decode matches the parts in that fixed
 * order and throws when either required part is missing. It decodes the optional list without its
 * own tag, because [0] replaces it. Remaining components are collected into extElem1, and any tag
 * that belongs to a root element is rejected. Encode writes all parts in reverse into a
 * back-filled buffer, and Print dumps the fields that are present.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;


    public class AsnMgmtSetGroupProfileArgument : Asn1Type
    {
        /// <summary>
        /// Required; it is the first element on the wire, with a universal INTEGER tag (2).
        /// </summary>
        public Asn1Integer iSearchFilter;

        /// <summary>
        /// Required second element; Encode dereferences it without a null check.
        /// </summary>
        public AsnGroupProfile groupProfile;

        /// <summary>
        /// Optional; when null it is simply omitted from the encoding, and it is null after
        /// decoding a sequence that has no [0] element.
        /// </summary>
        public AsnStringPairList oldMemberListForDeltaChangeCalculation;

        public Asn1OpenExt extElem1;

        public AsnMgmtSetGroupProfileArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGroupProfileArgument(
            Asn1Integer iSearchFilter_,
            AsnGroupProfile groupProfile_,
            AsnStringPairList oldMemberListForDeltaChangeCalculation_)
        {
            iSearchFilter = iSearchFilter_;
            groupProfile = groupProfile_;
            oldMemberListForDeltaChangeCalculation = oldMemberListForDeltaChangeCalculation_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Leaves the optional list null, so Encode skips the [0] element entirely.
        /// </summary>
        public AsnMgmtSetGroupProfileArgument(
            Asn1Integer iSearchFilter_,
            AsnGroupProfile groupProfile_)
        {
            iSearchFilter = iSearchFilter_;
            groupProfile = groupProfile_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public AsnMgmtSetGroupProfileArgument(
            long iSearchFilter_,
            AsnGroupProfile groupProfile_,
            AsnStringPairList oldMemberListForDeltaChangeCalculation_)
        {
            iSearchFilter = new Asn1Integer(iSearchFilter_);
            groupProfile = groupProfile_;
            oldMemberListForDeltaChangeCalculation = oldMemberListForDeltaChangeCalculation_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        
        /// <summary>
        /// Same as the three-argument long form, but without the optional list.
        /// </summary>
        public AsnMgmtSetGroupProfileArgument(
            long iSearchFilter_,
            AsnGroupProfile groupProfile_)
        {
            iSearchFilter = new Asn1Integer(iSearchFilter_);
            groupProfile = groupProfile_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        public void Init()
        {
            iSearchFilter = null;
            groupProfile = null;
            oldMemberListForDeltaChangeCalculation = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Under explicit tagging the outer SEQUENCE tag is read here; otherwise implicitLength
            // is the content length given by the caller.
            int implicitLength_ = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clears all four fields, so optional parts missing from this encoding stay null
            // instead of keeping earlier values.
            Init();

            { /* decode sequence header */
                Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, implicitLength_);
                IntHolder elemLen = new IntHolder();

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)0, 2, elemLen, false))
                {
                    iSearchFilter = new Asn1Integer();
                    iSearchFilter.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode required element */
                if (seqContext.MatchElemTag((short)0, (short)32, 16, elemLen, false))
                {
                    groupProfile = new AsnGroupProfile();
                    groupProfile.Decode(buffer, true, elemLen.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                /* decode optional element */
                if (seqContext.MatchElemTag((short)128, (short)32, 0, elemLen, true))
                {
                    oldMemberListForDeltaChangeCalculation = new AsnStringPairList();
                    // The [0] tag was already matched, so the list is decoded without its own
                    // SEQUENCE tag (explicitTagging false), using the length that came with [0].
                    oldMemberListForDeltaChangeCalculation.Decode(buffer, false, elemLen.mValue);
                    // A [0] element of length -9999 ends with an end-of-contents tag, which has to
                    // be consumed here before the next element is read.
                    if (elemLen.mValue == -9999)
                    {
                        base.MatchTag(buffer, Asn1Tag.EOC);
                    }
                }

                /* decode optional element */
                if (!seqContext.Expired())
                {
                    Asn1Tag tag = buffer.PeekTag();
                    // Any leftover component carrying a root element's tag (INTEGER, SEQUENCE or
                    // [0]) is out of place, so only other tags can start the extension block.
                    if (tag.Equals((short)0, (short)0, 2) || tag.Equals((short)0, (short)32, 16) || tag.Equals((short)128, (short)32, 0))
                    {
                        throw new Asn1SeqOrderException();
                    }

                    extElem1 = new Asn1OpenExt();

                    /* read all extensions */
                    while (!seqContext.Expired())
                    {
                        // All remaining components are collected as raw extension data until the
                        // sequence length is used up.
                        extElem1.DecodeComponent(buffer);
                    }
                }
                else
                    extElem1 = null;
            }
            // -9999 for the outer length means an end-of-contents tag closes this sequence; it is
            // read only when this method matched the outer tag.
            if (explicitTagging && implicitLength_ == -9999)
            {
                base.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int encodedLength = 0, encodeLength_ = 0;

            /* encode elements */

            if (extElem1 != null)
            {
                // Because the buffer is filled from the end, the parts are written in reverse:
                // extensions, list, profile, integer. The wire order is therefore integer,
                // profile, [0], extensions.
                encodeLength_ = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                encodedLength += encodeLength_;
            }

            if (oldMemberListForDeltaChangeCalculation != null)
            {
                // The list's own SEQUENCE tag is suppressed and replaced by [0] on the next line.
                // For example, 10 content bytes get a 2-byte [0] header (0xA0 0x0A), adding 12 in
                // total.
                encodeLength_ = oldMemberListForDeltaChangeCalculation.Encode(buffer, false);
                encodedLength += encodeLength_;
                encodedLength += buffer.EncodeTagAndLength((short)128, (short)32, 0, encodeLength_);
            }

            encodeLength_ = groupProfile.Encode(buffer, true);
            encodedLength += encodeLength_;

            // Written last among the elements so that it appears first in the output; it must be
            // non-null here.
            encodeLength_ = iSearchFilter.Encode(buffer, true);
            encodedLength += encodeLength_;

            if (explicitTagging)
            {
                // The outer header covers every element written above, and its size is added to
                // the return value.
                encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);
            }

            return encodedLength;
        }

        public override void Print(TextWriter _out, string _varName, int _level)
        {
            base.Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Absent fields are skipped, so a value built with the two-argument constructors
            // prints without the list.
            if (iSearchFilter != null)
                iSearchFilter.Print(_out, "iSearchFilter", _level + 1);

            if (groupProfile != null)
                groupProfile.Print(_out, "groupProfile", _level + 1);

            if (oldMemberListForDeltaChangeCalculation != null)
                oldMemberListForDeltaChangeCalculation.Print(_out, "oldMemberListForDeltaChangeCalculation", _level + 1);

            if (extElem1 != null)
                ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

            base.Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
