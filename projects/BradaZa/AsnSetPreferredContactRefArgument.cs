/*
 * BradaZa/AsnSetPreferredContactRefArgument.cs - Automatically generated source file
 */

using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// Converts a SEQUENCE of five required UTF8String values, followed by optional extensions, to
    /// and from BER, and prints it as text. All five strings share one tag, so Decode tells them
    /// apart only by position: it reads them in declaration order, then gathers whatever remains
    /// into extElem1. Encode writes them in exact reverse order, extensions first, because the
    /// buffer is filled from the end and the SEQUENCE header is prepended last.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnSetPreferredContactRefArgument : Asn1Type
    {
        public Asn1UTF8String u8sContactID;
        public Asn1UTF8String u8sEntryID;
        public Asn1UTF8String u8sStoreID;
        public Asn1UTF8String u8sDBID;
        public Asn1UTF8String u8sDisplayName;
        public Asn1OpenExt extElem1;

        public AsnSetPreferredContactRefArgument()
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnSetPreferredContactRefArgument(Asn1UTF8String u8sContactID_, Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sStoreID_, Asn1UTF8String u8sDBID_, Asn1UTF8String u8sDisplayName_)
        {
            u8sContactID = u8sContactID_;
            u8sEntryID = u8sEntryID_;
            u8sStoreID = u8sStoreID_;
            u8sDBID = u8sDBID_;
            u8sDisplayName = u8sDisplayName_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        /// <summary>
        /// Each plain string is wrapped in its own Asn1UTF8String, and the order of the parameters
        /// is the order in which the strings are sent.
        /// </summary>
        public AsnSetPreferredContactRefArgument(string u8sContactID_, string u8sEntryID_, string u8sStoreID_, string u8sDBID_, string u8sDisplayName_)
        {
            u8sContactID = new Asn1UTF8String(u8sContactID_);
            u8sEntryID = new Asn1UTF8String(u8sEntryID_);
            u8sStoreID = new Asn1UTF8String(u8sStoreID_);
            u8sDBID = new Asn1UTF8String(u8sDBID_);
            u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            u8sContactID = null;
            u8sEntryID = null;
            u8sStoreID = null;
            u8sDBID = null;
            u8sDisplayName = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Init nulls all six fields first. If a required string turns out to be missing, the
            // exception leaves the fields decoded so far set and the later ones null.
            Init();

            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            // Decode default utf8 'u8sContactID'
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                // Tag (0, 0, 12) is the universal UTF8String tag. Because all five fields share
                // it, a message carrying only four strings fails on the fifth check rather than on
                // the field that was actually left out.
                u8sContactID = new Asn1UTF8String();
                u8sContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode default utf8 'u8sEntryID'
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                // With the tag shared, this check only confirms that another string follows; which
                // value lands in u8sEntryID depends solely on its position.
                u8sEntryID = new Asn1UTF8String();
                u8sEntryID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode default utf8 'u8sStoreID'
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sStoreID = new Asn1UTF8String();
                u8sStoreID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode default utf8 'u8sDBID'
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sDBID = new Asn1UTF8String();
                u8sDBID.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode default utf8 'u8sDisplayName'
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sDisplayName = new Asn1UTF8String();
                u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
            }
            else
            {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Decode open type field 'extElem1'
            if (!context.Expired())
            {
                Asn1Tag peekTag = buffer.PeekTag();
                // A sixth UTF8String after the five root fields is treated as out of order rather
                // than as an extension.
                if (peekTag.Equals(0, 0, 12))
                    throw new Asn1SeqOrderException();

                // A component with any other tag starts the extension part, and every remaining
                // component is gathered into extElem1.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }


            // When the outer length is -9999, the contents are expected to end in an
            // end-of-contents marker, which is consumed so the next read starts after this
            // sequence.
            if (explicitTagging && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totLen += seqLen;
            }

            // The strings are written from last to first, so u8sDisplayName ends up at the end of
            // the output and u8sContactID at the start, matching the decode order.
            seqLen = u8sDisplayName.Encode(buffer, true);
            totLen += seqLen;

            seqLen = u8sDBID.Encode(buffer, true);
            totLen += seqLen;

            seqLen = u8sStoreID.Encode(buffer, true);
            totLen += seqLen;

            seqLen = u8sEntryID.Encode(buffer, true);
            totLen += seqLen;

            // Every string is used without a null check, so all five must be assigned before
            // Encode.
            seqLen = u8sContactID.Encode(buffer, true);
            totLen += seqLen;

            if (explicitTagging)
            {
                // Example: five empty strings encode as 2 bytes each, giving totLen 10. The
                // SEQUENCE header (one tag byte and one length byte) brings the return value to
                // 12.
                totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
            }
            return totLen;
        }

        /// <summary>
        /// Print skips null fields, so it also works on a freshly constructed or partly filled
        /// instance.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sContactID != null)
            {
                u8sContactID.Print(_out, "u8sContactID", _level + 1);
            }
            if (u8sEntryID != null)
            {
                u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
            }
            if (u8sStoreID != null)
            {
                u8sStoreID.Print(_out, "u8sStoreID", _level + 1);
            }
            if (u8sDBID != null)
            {
                u8sDBID.Print(_out, "u8sDBID", _level + 1);
            }
            if (u8sDisplayName != null)
            {
                u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);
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
