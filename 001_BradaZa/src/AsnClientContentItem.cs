/*
 * Maps one ASN.1 SEQUENCE record to and from BER bytes. The record has five required components in
 * a fixed order, followed by optional extension elements. Decode clears the fields with Init and
 * reads each component in turn, failing on the first one that is missing. Any trailing elements go
 * into extElem1. Encode writes the components from last to first and adds the SEQUENCE header at
 * the end. Print shows the set fields as an indented tree.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    public class AsnClientContentItem: Asn1Type
    {
        public Asn1UTF8String u8sID;
        public Asn1UTF8String u8sPresenceID;
        public Asn1Integer iIsEditable;
        /// <summary>
        /// Decoded from a constructed SEQUENCE element; it shares that tag with
        /// selectedNetDatabaseContactID, so only their order tells them apart.
        /// </summary>
        public AsnNetDatabaseContactIDList listNetDatabaseContactIDs;
        public AsnNetDatabaseContactID selectedNetDatabaseContactID;
        /// <summary>
        /// Receives all elements found after the five known components. No constructor sets it, so
        /// it stays null unless Decode finds extensions.
        /// </summary>
        public Asn1OpenExt extElem1;	// extensions

        /** Default constructor */
        public AsnClientContentItem() 
        {
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /// <summary>
        /// Keeps references as passed. Any null argument makes Encode throw, because Encode checks
        /// only extElem1 for null.
        /// </summary>
        public AsnClientContentItem(
            Asn1UTF8String u8sID_, 
            Asn1UTF8String u8sPresenceID_, 
            Asn1Integer iIsEditable_, 
            AsnNetDatabaseContactIDList listNetDatabaseContactIDs_, 
            AsnNetDatabaseContactID selectedNetDatabaseContactID_
            ) 
        {
            u8sID = u8sID_;
            u8sPresenceID = u8sPresenceID_;
            iIsEditable = iIsEditable_;
            listNetDatabaseContactIDs = listNetDatabaseContactIDs_;
            selectedNetDatabaseContactID = selectedNetDatabaseContactID_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /** Constructor taking basic types */
        public AsnClientContentItem(
            string u8sID_, 
            string u8sPresenceID_, 
            long iIsEditable_, 
            AsnNetDatabaseContactIDList listNetDatabaseContactIDs_, 
            AsnNetDatabaseContactID selectedNetDatabaseContactID_)
        {
            // The strings and the long are wrapped in new ASN.1 objects; the two nested values are
            // stored as given.
            u8sID = new Asn1UTF8String(u8sID_);
            u8sPresenceID = new Asn1UTF8String(u8sPresenceID_);
            iIsEditable = new Asn1Integer(iIsEditable_);
            listNetDatabaseContactIDs = listNetDatabaseContactIDs_;
            selectedNetDatabaseContactID = selectedNetDatabaseContactID_;
            SetKey( _UC_Server_Access_Protocol_ClientContentValues._rtkey );
        }

        /* Initialize this object */
        public void Init()
        {
            // Called at the start of Decode so that no field from an earlier decode survives into
            // the new one.
            u8sID = null;
            u8sPresenceID = null;
            iIsEditable = null;
            listNetDatabaseContactIDs = null;
            selectedNetDatabaseContactID = null;
            extElem1 = null;
        }

        /* Decode a type using the given buffer */
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging the SEQUENCE header is read here; otherwise implicitLength is
            // the content length the caller already read.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            /* Init this object */
            Init();

            // Limits matching to this record's len bytes, which lets Expired() mark where its
            // content ends.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
            IntHolder lenHolder = new IntHolder();

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                // Universal tag 12 (class 0, primitive) identifies UTF8String. u8sID must come
                // first; if another tag appears, Asn1MissingRequiredException is thrown.
                u8sID = new Asn1UTF8String();
                u8sID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sPresenceID = new Asn1UTF8String();
                u8sPresenceID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                // Universal tag 2 is INTEGER.
                iIsEditable = new Asn1Integer();
                iIsEditable.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // Class 0, form 32 (constructed), number 16 is SEQUENCE. The first such element is
                // taken as the ID list.
                listNetDatabaseContactIDs = new AsnNetDatabaseContactIDList();
                listNetDatabaseContactIDs.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            /* Decode the following mandatory component(s): */
            if (context.MatchElemTag(0, 32, 16, lenHolder, false))
            {
                // The second SEQUENCE element must follow directly. A record that has only one is
                // rejected as missing this component.
                selectedNetDatabaseContactID = new AsnNetDatabaseContactID();
                selectedNetDatabaseContactID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            // Anything still inside the record after the required components is treated as
            // extensions.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A next tag that looks like one of the record's own component types means the
                // order is wrong. For example, a third SEQUENCE after selectedNetDatabaseContactID
                // throws Asn1SeqOrderException.
                if (
                    tag.Equals((short)0, (short)0, 12) ||
                    tag.Equals((short)0, (short)0, 2) ||
                    tag.Equals((short)0, (short)32, 16)
                    )
                {
                    throw new Asn1SeqOrderException();
                }
                // All remaining elements, whatever their number, are read into extElem1 until the
                // record's length is used up.
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // For indefinite length (len -9999 from MatchTag), the trailing end-of-contents tag is
            // read.
            if (explicitTagging == true && len == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }

        }

        /* Encode this object */
        public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // Holds the running byte count, which becomes the return value.
            int totalLen = 0;
            int seqLen;

            if (extElem1 != null)
            {
                seqLen = extElem1.Encode(buffer, false);
                totalLen += seqLen;
            }

            // Components are written in reverse of their decode order, then the header. The
            // resulting bytes read u8sID first and extensions last.
            seqLen = selectedNetDatabaseContactID.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = listNetDatabaseContactIDs.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = iIsEditable.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sPresenceID.Encode(buffer, true);
            totalLen += seqLen;

            seqLen = u8sID.Encode(buffer, true);
            totalLen += seqLen;

            // The header adds tag and length bytes to the content count. For 30 content bytes, one
            // tag byte and one length byte give a total of 32.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        /// <summary>
        /// Prints the opening line at _level, set fields one level deeper, then the closing brace.
        /// </summary>
        public override void  Print(TextWriter _out , string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            // Null fields are left out, so partly built or partly decoded objects can still be
            // printed.
            if (u8sID != null)
                u8sID.Print(_out, "u8sID", _level + 1);
            if (u8sPresenceID != null)
                u8sPresenceID.Print(_out, "u8sPresenceID", _level + 1);
            if (iIsEditable != null)
                iIsEditable.Print(_out, "iIsEditable", _level + 1);
            if (listNetDatabaseContactIDs != null)
                listNetDatabaseContactIDs.Print(_out, "listNetDatabaseContactIDs", _level + 1);
            if (selectedNetDatabaseContactID != null)
                selectedNetDatabaseContactID.Print(_out, "selectedNetDatabaseContactID", _level + 1);
            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
