/*
 * Maps one ASN.1 SEQUENCE record to and from BER bytes. The record holds a list of UTF-8 strings
 * and an INTEGER revision, followed by optional extension elements. Decode clears the fields,
 * requires the list and then the integer in that order, and gathers any trailing elements into
 * extElem1. Encode writes the integer, then the list, then the SEQUENCE header, so the bytes come
 * out in the order Decode reads them.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnClientContentSaveTagsArgument: Asn1Type
    {
        /// <summary>
        /// Decoded from a constructed SEQUENCE element holding the UTF-8 strings.
        /// </summary>
        public UTF8StringList u8sTaggedIDs;
        public Asn1Integer iRevision;
        /// <summary>
        /// Gets any elements following iRevision. Constructors leave it null.
        /// </summary>
        public Asn1OpenExt extElem1;	// extensions

        /** Default constructor */
        public AsnClientContentSaveTagsArgument() 
        {
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /// <summary>
        /// Stores both references as given; both must be non-null for Encode.
        /// </summary>
        public AsnClientContentSaveTagsArgument(
            UTF8StringList u8sTaggedIDs_, 
            Asn1Integer iRevision_
            ) 
        {
            u8sTaggedIDs = u8sTaggedIDs_;
            iRevision = iRevision_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking basic types */
        public AsnClientContentSaveTagsArgument(
            UTF8StringList u8sTaggedIDs_, 
            long iRevision_)
        {
            // Only the revision is wrapped in a new Asn1Integer; the list is used as passed.
            u8sTaggedIDs = u8sTaggedIDs_;
            iRevision = new Asn1Integer(iRevision_);
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /* Initialize this object */
        public void Init()
        {
            // Runs first in Decode so that no value from a previous message remains.
            u8sTaggedIDs = null;
            iRevision = null;
            extElem1 = null;
        }

        /* Decode a type using the given buffer */
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // Explicit tagging reads the SEQUENCE header here; otherwise the caller supplies the
            // content length.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* Init this object */
            Init();

            // All following matches are confined to len bytes of this record.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // Class 0, form 32, number 16 is the universal constructed SEQUENCE tag. A record
                // that starts with anything else throws Asn1MissingRequiredException.
                u8sTaggedIDs = new UTF8StringList();
                u8sTaggedIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                // Universal tag 2 (INTEGER) must come right after the list.
                iRevision = new Asn1Integer();
                iRevision.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Leftover content after the two required components is treated as extensions.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // Only the tags of this record's own components count as out of order here. For
                // example, an extra INTEGER after iRevision throws Asn1SeqOrderException, while a
                // UTF8String element would be kept as an extension.
                if (
                    tag.Equals((short)0, (short)32, 16) ||
                    tag.Equals((short)0, (short)0, 2)
                    )
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element until the record ends is stored, however many there are.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // When the length was -9999, the end-of-contents tag that closes indefinite-length
            // content is read.
            if (explicitTagging == true && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /* Encode this object */
        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int seqLen;

            // Extensions are written first because encoding proceeds from the last component to
            // the first.
            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // The revision is written before the list, so in the final bytes the list precedes it,
            // as Decode expects.
            seqLen = iRevision.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sTaggedIDs.Encode(buffer, true);
            totalLen += seqLen;

            // Adds the header bytes. For 12 content bytes, a one-byte tag and a one-byte length
            // give a total of 14.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Opening line at _level, set fields one level deeper, closing brace at _level; null
        /// fields are skipped.
        /// </summary>
        public override void  Print(TextWriter _out , string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sTaggedIDs != null)
                u8sTaggedIDs.Print(_out, "u8sTaggedIDs", _level + 1);
            if (iRevision != null)
                iRevision.Print(_out, "iRevision", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
