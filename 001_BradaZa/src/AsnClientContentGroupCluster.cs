/*
 * Maps one ASN.1 SEQUENCE record to and from BER bytes. The record has seven required components
 * in a fixed order, followed by optional extension elements. Decode first clears every field with
 * Init. It then reads the components in declared order and fails on the first one that is missing.
 * Any trailing elements go into extElem1. Encode writes the same components in reverse order and
 * adds the SEQUENCE header last. Print dumps the fields as an indented tree.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnClientContentGroupCluster: Asn1Type
    {
        /// <summary>
        /// All seven declared components are required on the wire; only extElem1 may be null when
        /// Encode runs.
        /// </summary>
        public Asn1UTF8String u8sID;
        public Asn1UTF8String u8sName;
        public Asn1Integer iIsEditable;
        public Asn1Integer iIsPersistent;
        public Asn1Integer iIsTabbed;
        public Asn1UTF8String u8sNeighbourClusterID;
        /// <summary>
        /// Nested SEQUENCE OF groups; on the wire it carries the universal constructed SEQUENCE
        /// tag.
        /// </summary>
        public AsnClientContentGroupList listGroups;
        /// <summary>
        /// Holds every element found after the seven known components. Decode fills it and Encode
        /// writes it out again. No constructor sets it, so a hand-built object has no extensions.
        /// </summary>
        public Asn1OpenExt extElem1;	// extensions

        /** Default constructor */
        public AsnClientContentGroupCluster() 
        {
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /// <summary>
        /// Stores the given objects by reference without checks; a null argument later makes Encode
        /// throw NullReferenceException.
        /// </summary>
        public AsnClientContentGroupCluster(
            Asn1UTF8String u8sID_, 
            Asn1UTF8String u8sName_, 
            Asn1Integer iIsEditable_, 
            Asn1Integer iIsPersistent_, 
            Asn1Integer iIsTabbed_, 
            Asn1UTF8String u8sNeighbourClusterID_, 
            AsnClientContentGroupList listGroups_
            ) 
        {
            u8sID = u8sID_;
            u8sName = u8sName_;
            iIsEditable = iIsEditable_;
            iIsPersistent = iIsPersistent_;
            iIsTabbed = iIsTabbed_;
            u8sNeighbourClusterID = u8sNeighbourClusterID_;
            listGroups = listGroups_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking basic types */
        public AsnClientContentGroupCluster(
            string u8sID_, 
            string u8sName_, 
            long iIsEditable_, 
            long iIsPersistent_, 
            long iIsTabbed_, 
            string u8sNeighbourClusterID_, 
            AsnClientContentGroupList listGroups_)
        {
            // Wraps the plain strings and longs in ASN.1 objects; listGroups is stored as given.
            u8sID = new Asn1UTF8String(u8sID_);
            u8sName = new Asn1UTF8String(u8sName_);
            iIsEditable = new Asn1Integer(iIsEditable_);
            iIsPersistent = new Asn1Integer(iIsPersistent_);
            iIsTabbed = new Asn1Integer(iIsTabbed_);
            u8sNeighbourClusterID = new Asn1UTF8String(u8sNeighbourClusterID_);
            listGroups = listGroups_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /* Initialize this object */
        public void Init()
        {
            // Runs at the start of Decode so a reused instance cannot keep values, including
            // extensions, from an earlier message.
            u8sID = null;
            u8sName = null;
            iIsEditable = null;
            iIsPersistent = null;
            iIsTabbed = null;
            u8sNeighbourClusterID = null;
            listGroups = null;
            extElem1 = null;
        }

        /* Decode a type using the given buffer */
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE tag is read here and its length taken from it;
            // otherwise the caller has already read the tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* Init this object */
            Init();

            // The context bounds all further element matching to len bytes, so Expired() reports
            // the end of this record's content.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                // Tag class 0, form 0, number 12 is the universal primitive UTF8String tag.
                // MatchElemTag only succeeds when the next element has this tag, so components
                // must arrive in exactly this order.
                u8sID = new Asn1UTF8String();
                u8sID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sName = new Asn1UTF8String();
                u8sName.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                // Number 2 is the universal INTEGER tag; iIsEditable, iIsPersistent and iIsTabbed
                // all share it and are told apart only by position.
                iIsEditable = new Asn1Integer();
                iIsEditable.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iIsPersistent = new Asn1Integer();
                iIsPersistent.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iIsTabbed = new Asn1Integer();
                iIsTabbed.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sNeighbourClusterID = new Asn1UTF8String();
                u8sNeighbourClusterID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // Form 32 marks a constructed encoding and number 16 is SEQUENCE, so this matches
                // the nested list.
                listGroups = new AsnClientContentGroupList();
                listGroups.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Bytes left inside the record after the seven required components can only be
            // extension elements.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // If the next tag is a UTF8String, INTEGER or SEQUENCE tag, the record is
                // rejected. For example, a second UTF8String after listGroups throws
                // Asn1SeqOrderException instead of becoming an extension.
                if (
                    tag.Equals((short)0, (short)0, 12) ||
                    tag.Equals((short)0, (short)0, 2) ||
                    tag.Equals((short)0, (short)32, 16)
                    )
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element up to the end of the record is collected, so extensions
                // of any count and type are kept.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // When MatchTag returned -9999, the closing end-of-contents tag is read, as BER
            // requires after indefinite-length content.
            if (explicitTagging == true && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /* Encode this object */
        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // totalLen counts every byte written for this record, and its final value is returned
            // to the caller.
            int totalLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // Components are encoded last to first, followed by the header. Read front to back,
            // the output is therefore header, u8sID … listGroups, then extensions, which matches
            // the order Decode expects.
            seqLen = listGroups.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sNeighbourClusterID.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = iIsTabbed.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = iIsPersistent.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = iIsEditable.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sName.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sID.Encode(buffer, true);
            totalLen += seqLen;

            // The header length covers the contents only. For 40 content bytes, one SEQUENCE tag
            // byte and one short-form length byte are added, so the method returns 42.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Writes the name and an opening brace at _level, each set field at _level + 1, and then
        /// the closing brace.
        /// </summary>
        public override void  Print(TextWriter _out , string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are skipped, so Print also works on a partly filled object, for example
            // one whose Decode failed.
            if (u8sID != null)
                u8sID.Print(_out, "u8sID", _level + 1);
            if (u8sName != null)
                u8sName.Print(_out, "u8sName", _level + 1);
            if (iIsEditable != null)
                iIsEditable.Print(_out, "iIsEditable", _level + 1);
            if (iIsPersistent != null)
                iIsPersistent.Print(_out, "iIsPersistent", _level + 1);
            if (iIsTabbed != null)
                iIsTabbed.Print(_out, "iIsTabbed", _level + 1);
            if (u8sNeighbourClusterID != null)
                u8sNeighbourClusterID.Print(_out, "u8sNeighbourClusterID", _level + 1);
            if (listGroups != null)
                listGroups.Print(_out, "listGroups", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
