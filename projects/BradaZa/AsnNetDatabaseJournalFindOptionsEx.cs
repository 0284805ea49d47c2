/*
 * Holds the search options for a journal query and converts them to and from BER as an extensible
 * ASN.1 SEQUENCE. Eight required fields come first in a fixed order: two times, two UTF-8 string
 * lists, three UTF-8 strings and a maximum count. Two optional integers follow, tagged context [0]
 * and [1], and then any unknown trailing components, which are kept in extElem1. Decode clears the
 * object through Init and reads the fields in that order, while Encode writes them in reverse
 * because the buffer is filled from the back. Print dumps the non-null fields as an indented tree.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Callers read and write the fields directly. Encode treats a null optional field as absent,
    /// and Print skips every null field.
    /// </summary>
    [ComVisible(false)]
    public class AsnNetDatabaseJournalFindOptionsEx : Asn1Type
    {
        public AsnSystemTime stStartTimeFrom;
        public AsnSystemTime stStartTimeTo;
        public UTF8StringList u8slistLineUserNames;
        public UTF8StringList u8slistPhoneNumber;
        public Asn1UTF8String u8sContactName;
        public Asn1UTF8String u8sCompanyName;
        public Asn1UTF8String u8sFilterText;
        public Asn1Integer iMaxNumEntries;
        /// <summary>
        /// Optional. It is sent under the implicit context tag [0] and stays null when it is
        /// absent.
        /// </summary>
        public Asn1Integer iLastKnownGlobTransactionID;
        /// <summary>
        /// Optional. It is sent under the implicit context tag [1].
        /// </summary>
        public Asn1Integer iFilter;
        /// <summary>
        /// Holds the components that follow the known fields and carry none of their tags, so
        /// Encode writes them back after a decode.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnNetDatabaseJournalFindOptionsEx()
        {
            // Every field stays null after this constructor, so the eight required ones must be
            // assigned before Encode is called.
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        public AsnNetDatabaseJournalFindOptionsEx(AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, Asn1UTF8String u8sFilterText_, Asn1Integer iMaxNumEntries_, Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iFilter_)
        {
            stStartTimeFrom = stStartTimeFrom_;
            stStartTimeTo = stStartTimeTo_;
            u8slistLineUserNames = u8slistLineUserNames_;
            u8slistPhoneNumber = u8slistPhoneNumber_;
            u8sContactName = u8sContactName_;
            u8sCompanyName = u8sCompanyName_;
            u8sFilterText = u8sFilterText_;
            iMaxNumEntries = iMaxNumEntries_;
            iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
            iFilter = iFilter_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Leaves the two optional integers null, so Encode omits them.
        /// </summary>
        public AsnNetDatabaseJournalFindOptionsEx(AsnSystemTime stStartTimeFrom_, AsnSystemTime stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, Asn1UTF8String u8sContactName_, Asn1UTF8String u8sCompanyName_, Asn1UTF8String u8sFilterText_, Asn1Integer iMaxNumEntries_)
        {
            stStartTimeFrom = stStartTimeFrom_;
            stStartTimeTo = stStartTimeTo_;
            u8slistLineUserNames = u8slistLineUserNames_;
            u8slistPhoneNumber = u8slistPhoneNumber_;
            u8sContactName = u8sContactName_;
            u8sCompanyName = u8sCompanyName_;
            u8sFilterText = u8sFilterText_;
            iMaxNumEntries = iMaxNumEntries_;
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Wraps plain values: each double becomes an AsnSystemTime, and each string or Int64 gets
        /// its ASN.1 wrapper. The two lists are stored as the references passed in.
        /// </summary>
        public AsnNetDatabaseJournalFindOptionsEx(double stStartTimeFrom_, double stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, string u8sContactName_, string u8sCompanyName_, string u8sFilterText_, Int64 iMaxNumEntries_, Int64 iLastKnownGlobTransactionID_, Int64 iFilter_)
        {
            stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
            stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
            u8slistLineUserNames = u8slistLineUserNames_;
            u8slistPhoneNumber = u8slistPhoneNumber_;
            u8sContactName = new Asn1UTF8String(u8sContactName_);
            u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
            u8sFilterText = new Asn1UTF8String(u8sFilterText_);
            iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
            iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
            iFilter = new Asn1Integer(iFilter_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// As with the constructor above, the two optional integers stay null and are left out by
        /// Encode.
        /// </summary>
        public AsnNetDatabaseJournalFindOptionsEx(double stStartTimeFrom_, double stStartTimeTo_, UTF8StringList u8slistLineUserNames_, UTF8StringList u8slistPhoneNumber_, string u8sContactName_, string u8sCompanyName_, string u8sFilterText_, Int64 iMaxNumEntries_)
        {
            stStartTimeFrom = new AsnSystemTime(stStartTimeFrom_);
            stStartTimeTo = new AsnSystemTime(stStartTimeTo_);
            u8slistLineUserNames = u8slistLineUserNames_;
            u8slistPhoneNumber = u8slistPhoneNumber_;
            u8sContactName = new Asn1UTF8String(u8sContactName_);
            u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
            u8sFilterText = new Asn1UTF8String(u8sFilterText_);
            iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
            SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
        }

        /// <summary>
        /// Sets every field, extElem1 included, back to null. Decode calls it first so that
        /// optional fields from an earlier decode on the same instance do not linger.
        /// </summary>
        public void Init()
        {
            stStartTimeFrom = null;
            stStartTimeTo = null;
            u8slistLineUserNames = null;
            u8slistPhoneNumber = null;
            u8sContactName = null;
            u8sCompanyName = null;
            u8sFilterText = null;
            iMaxNumEntries = null;
            iLastKnownGlobTransactionID = null;
            iFilter = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the outer SEQUENCE tag is read here and its length is used.
            // Otherwise the caller has already consumed the tag and passes the length in.
            int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            // The context tracks how many bytes of the SEQUENCE remain, and Expired checks that
            // count later.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
            IntHolder lenHolder = new IntHolder();
            // The tag arguments are class, form and number: universal, primitive, 9 (REAL), which
            // is the tag matched for both AsnSystemTime fields. lenHolder receives the element's
            // length.
            if ((context.MatchElemTag(0, 0, 9, lenHolder, false)))
            {
                stStartTimeFrom = new AsnSystemTime();
                stStartTimeFrom.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                // Required fields have no default, so a missing or misplaced tag aborts the whole
                // decode.
                throw new Asn1MissingRequiredException(buffer);
            }
            if ((context.MatchElemTag(0, 0, 9, lenHolder, false)))
            {
                stStartTimeTo = new AsnSystemTime();
                stStartTimeTo.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal constructed 16 is a SEQUENCE header. Both string lists use it, so they are
            // told apart only by their position.
            if ((context.MatchElemTag(0, 32, 16, lenHolder, false)))
            {
                u8slistLineUserNames = new UTF8StringList();
                u8slistLineUserNames.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if ((context.MatchElemTag(0, 32, 16, lenHolder, false)))
            {
                u8slistPhoneNumber = new UTF8StringList();
                u8slistPhoneNumber.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal 12 is UTF8String. The three string fields share it, so they too depend
            // entirely on order.
            if ((context.MatchElemTag(0, 0, 12, lenHolder, false)))
            {
                u8sContactName = new Asn1UTF8String();
                u8sContactName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if ((context.MatchElemTag(0, 0, 12, lenHolder, false)))
            {
                u8sCompanyName = new Asn1UTF8String();
                u8sCompanyName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            if ((context.MatchElemTag(0, 0, 12, lenHolder, false)))
            {
                u8sFilterText = new Asn1UTF8String();
                u8sFilterText.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Universal 2 is INTEGER.
            if ((context.MatchElemTag(0, 0, 2, lenHolder, false)))
            {
                iMaxNumEntries = new Asn1Integer();
                iMaxNumEntries.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }
            // Class 128 is context-specific, and [0] marks this optional value. There is no else
            // branch, so absence just leaves the null set by Init. The value is decoded implicitly
            // because [0] replaces its own tag.
            if ((context.MatchElemTag(128, 0, 0, lenHolder, true)))
            {
                iLastKnownGlobTransactionID = new Asn1Integer();
                iLastKnownGlobTransactionID.Decode(buffer, false, lenHolder.mValue);
            }
            if ((context.MatchElemTag(128, 0, 1, lenHolder, true)))
            {
                iFilter = new Asn1Integer();
                iFilter.Decode(buffer, false, lenHolder.mValue);
            }
            // Any bytes left at this point belong either to a misplaced known element or to
            // extensions.
            if (!context.Expired())
            {
                Asn1Tag peekedTag = buffer.PeekTag();
                // A known field's tag here means the fields arrived out of order. For example, if
                // [1] was matched above and a [0] follows it, the peek finds 128,0,0 and the
                // decode fails.
                if (peekedTag.Equals(0, 0, 9) || peekedTag.Equals(0, 32, 16) || peekedTag.Equals(0, 0, 12) || peekedTag.Equals(0, 0, 2) || peekedTag.Equals(128, 0, 0)  || peekedTag.Equals(128, 0, 1) )
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining component is collected, whatever its tag, until the SEQUENCE's
                // byte count is used up.
                while(!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }

            // When MatchTag returned -9999, an end-of-contents tag closes the value. It is
            // consumed here so the buffer ends up positioned after this SEQUENCE.
            if (explicitTagging && tlvByteCount == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Components are written last to first because the buffer grows toward its front. For
            // the same reason each tag and length is emitted after its content.
            int totalLength = 0;
            int _bytesEncoded;
            if (extElem1 != null)
            {
                _bytesEncoded = extElem1.Encode(buffer, false);
                totalLength += _bytesEncoded;
            }
            if (iFilter != null)
            {
                // The value is encoded without its own tag and then prefixed with context tag [1].
                // For example, a one-byte value gets a two-byte header, adding 3 to totalLength.
                _bytesEncoded = iFilter.Encode(buffer, false);
                totalLength += _bytesEncoded;
                totalLength += buffer.EncodeTagAndLength(128, 0, 1, _bytesEncoded);
            }
            if (iLastKnownGlobTransactionID != null)
            {
                _bytesEncoded = iLastKnownGlobTransactionID.Encode(buffer, false);
                totalLength += _bytesEncoded;
                totalLength += buffer.EncodeTagAndLength(128, 0, 0, _bytesEncoded);
            }
            // Each required field is encoded unconditionally with its own universal tag, so all
            // eight must be non-null at this point.
            _bytesEncoded = iMaxNumEntries.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = u8sFilterText.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = u8sCompanyName.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = u8sContactName.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = u8slistPhoneNumber.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = u8slistLineUserNames.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = stStartTimeTo.Encode(buffer, true);
            totalLength += _bytesEncoded;
            _bytesEncoded = stStartTimeFrom.Encode(buffer, true);
            totalLength += _bytesEncoded;

            if (explicitTagging)
            {
                // totalLength now covers every component, and the SEQUENCE header adds its own
                // bytes to the returned count.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, then each non-null field one level
        /// deeper under its field name, then the closing brace.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (stStartTimeFrom != null)
                stStartTimeFrom.Print(_out, "stStartTimeFrom", _level + 1);
            if (stStartTimeTo != null)
                stStartTimeTo.Print(_out, "stStartTimeTo", _level + 1);
            if (u8slistLineUserNames != null)
                u8slistLineUserNames.Print(_out, "u8slistLineUserNames", _level + 1);
            if (u8slistPhoneNumber != null)
                u8slistPhoneNumber.Print(_out, "u8slistPhoneNumber", _level + 1);
            if (u8sContactName != null)
                u8sContactName.Print(_out, "u8sContactName", _level + 1);
            if (u8sCompanyName != null)
                u8sCompanyName.Print(_out, "u8sCompanyName", _level + 1);
            if (u8sFilterText != null)
                u8sFilterText.Print(_out, "u8sFilterText", _level + 1);
            if (iMaxNumEntries != null)
                iMaxNumEntries.Print(_out, "iMaxNumEntries", _level + 1);
            if (iLastKnownGlobTransactionID != null)
                iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);
            if (iFilter != null)
                iFilter.Print(_out, "iFilter", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // AsnNetDatabaseJournalFindOptionsEx

} // BradaZa
