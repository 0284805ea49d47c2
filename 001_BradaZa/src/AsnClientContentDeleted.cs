/*
 * Holds one record as a BER-encoded ASN.1 SEQUENCE: two required UTF8String fields, an optional
 * contact ID, three optional UTF8String IDs and any unknown trailing extension components. Decode
 * reads the fields in declaration order from an Asn1BerDecodeBuffer. It throws when a required
 * field is missing or when a known field appears after the ones that follow it. Encode writes the
 * same fields in reverse into an Asn1BerEncodeBuffer and returns the byte count, and Print dumps
 * the non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnClientContentDeleted : Asn1Type
    {
        /// <summary>
        /// Required fields. Decode throws if either u8sType or u8sRevision is absent, and Encode
        /// uses both without a null check, so both must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sType;
        public Asn1UTF8String u8sRevision;
        /// <summary>
        /// Optional fields, each under its own context-specific tag: [0] constructed for contactID
        /// and [1] to [3] primitive for the three ID strings. A null field is absent and nothing is
        /// written for it.
        /// </summary>
        public AsnNetDatabaseContactID contactID;
        public Asn1UTF8String u8sItemID;
        public Asn1UTF8String u8sGroupID;
        public Asn1UTF8String u8sGroupclusterID;
        /// <summary>
        /// Collects trailing components not named above, so unknown extensions survive a decode and
        /// are written back by Encode. It is null when none were present.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null, so u8sType and u8sRevision must be set before calling Encode.
        /// </summary>
        public AsnClientContentDeleted()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Stores the given ASN.1 values by reference and leaves extElem1 null.
        /// </summary>
        public AsnClientContentDeleted(Asn1UTF8String u8sType_, Asn1UTF8String u8sRevision_, AsnNetDatabaseContactID contactID_, Asn1UTF8String u8sItemID_, Asn1UTF8String u8sGroupID_, Asn1UTF8String u8sGroupclusterID_)
        {
            u8sType = u8sType_;
            u8sRevision = u8sRevision_;
            contactID = contactID_;
            u8sItemID = u8sItemID_;
            u8sGroupID = u8sGroupID_;
            u8sGroupclusterID = u8sGroupclusterID_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Sets only the two required fields, leaving the optional ones absent.
        /// </summary>
        public AsnClientContentDeleted(Asn1UTF8String u8sType_, Asn1UTF8String u8sRevision_)
        {
            u8sType = u8sType_;
            u8sRevision = u8sRevision_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Wraps each plain string in a new Asn1UTF8String and stores contactID as passed.
        /// </summary>
        public AsnClientContentDeleted(string u8sType_, string u8sRevision_, AsnNetDatabaseContactID contactID_, string u8sItemID_, string u8sGroupID_, string u8sGroupclusterID_)
        {
            u8sType = new Asn1UTF8String(u8sType_);
            u8sRevision = new Asn1UTF8String(u8sRevision_);
            contactID = contactID_;
            u8sItemID = new Asn1UTF8String(u8sItemID_);
            u8sGroupID = new Asn1UTF8String(u8sGroupID_);
            u8sGroupclusterID = new Asn1UTF8String(u8sGroupclusterID_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnClientContentDeleted(string u8sType_, string u8sRevision_)
        {
            u8sType = new Asn1UTF8String(u8sType_);
            u8sRevision = new Asn1UTF8String(u8sRevision_);
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Called at the start of Decode so that optional fields missing from the new input do not
        /// keep values from an earlier decode of the same instance.
        /// </summary>
        public void Init()
        {
            u8sType = null;
            u8sRevision = null;
            contactID = null;
            u8sItemID = null;
            u8sGroupID = null;
            u8sGroupclusterID = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer universal SEQUENCE tag is matched here and its
            // length read. Otherwise the caller has already consumed the tag and passes the length
            // in.
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            var bc = new Asn1BerDecodeContext(buffer, llen);
            var lenHolder = new IntHolder();
            // Tag (0, 0, 12) is universal class, primitive, number 12, which is the UTF8String
            // tag. u8sType and u8sRevision share this tag, so they are told apart only by
            // position.
            if (bc.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sType = new Asn1UTF8String();
                u8sType.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sRevision = new Asn1UTF8String();
                u8sRevision.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Class 128 is context-specific and +32 marks a constructed encoding, so this matches
            // [0]. The final true makes the element optional, so a mismatch skips it instead of
            // throwing.
            if (bc.MatchElemTag(128, +32, 0, lenHolder, true))
            {
                contactID = new AsnNetDatabaseContactID();
                // Decoded with implicit tagging because [0] replaces contactID's own tag. When [0]
                // used indefinite length, its end-of-contents marker is consumed right after.
                contactID.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == Asn1Tag.USE_INDEFINITE_LENGTH)
                {
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Tags [1], [2] and [3] are primitive and wrap the strings implicitly, so no
            // end-of-contents check is needed.
            if (bc.MatchElemTag(128, 0, 1, lenHolder, true))
            {
                u8sItemID = new Asn1UTF8String();
                u8sItemID.Decode(buffer, false, lenHolder.mValue);
            }
            if (bc.MatchElemTag(128, 0, 2, lenHolder, true))
            {
                u8sGroupID = new Asn1UTF8String();
                u8sGroupID.Decode(buffer, false, lenHolder.mValue);
            }
            if (bc.MatchElemTag(128, 0, 3, lenHolder, true))
            {
                u8sGroupclusterID = new Asn1UTF8String();
                u8sGroupclusterID.Decode(buffer, false, lenHolder.mValue);
            }
            if (!bc.Expired())
            {
                Asn1Tag lastTag = buffer.PeekTag();
                // A tag of any known field here means that field arrived after a later one, for
                // example [1] after [2]. This is rejected rather than taken as an extension.
                if (lastTag.Equals(0, 0, 12) || lastTag.Equals(128, +32, 0) || lastTag.Equals(128, 0, 1) ||
                    lastTag.Equals(128, 0, 2) || lastTag.Equals(128, 0, 3))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of the sequence is stored unparsed in
                // extElem1.
                while (!bc.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // An indefinite-length outer SEQUENCE ends with an end-of-contents marker, which is
            // consumed so the buffer is left at the next element.
            if (explicitTagging && llen == Asn1Tag.USE_INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Fields are written from last to first, each tag after its content, because the buffer
        /// fills back to front. The bytes therefore come out in declaration order, and the return
        /// value counts all bytes written, tags included.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            var totalLength = 0;
            int llen;
            if (extElem1 != null)
            {
                llen = extElem1.Encode(buffer, false);
                totalLength += llen;
            }
            if (u8sGroupclusterID != null)
            {
                // The content is encoded without its own tag, and its length llen then sizes the
                // [3] tag-and-length prefix. Both sizes are added to the total.
                llen = u8sGroupclusterID.Encode(buffer, false);
                totalLength += llen;
                totalLength += buffer.EncodeTagAndLength(128, 0, 3, llen);
            }
            if (u8sGroupID != null)
            {
                llen = u8sGroupID.Encode(buffer, false);
                totalLength += llen;
                totalLength += buffer.EncodeTagAndLength(128, 0, 2, llen);
            }
            if (u8sItemID != null)
            {
                llen = u8sItemID.Encode(buffer, false);
                totalLength += llen;
                totalLength += buffer.EncodeTagAndLength(128, 0, 1, llen);
            }
            if (contactID != null)
            {
                llen = contactID.Encode(buffer, false);
                totalLength += llen;
                totalLength += buffer.EncodeTagAndLength(128, +32, 0, llen);
            }
            // The required strings are encoded with their own UTF8String tags and written last, so
            // they lead the output.
            llen = u8sRevision.Encode(buffer, true);
            totalLength += llen;
            llen = u8sType.Encode(buffer, true);
            totalLength += llen;
            if (explicitTagging)
            {
                // The SEQUENCE header wraps the sum of all fields. For example, 20 bytes of fields
                // plus a 2-byte header returns 22.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }
        /// <summary>
        /// Writes "_varName {", then each non-null field one indent level deeper under its name,
        /// then "}" at the original level.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sType != null) u8sType.Print(_out, "u8sType", _level + 1);
            if (u8sRevision != null) u8sRevision.Print(_out, "u8sRevision", _level + 1);
            if (contactID != null) contactID.Print(_out, "contactID", _level + 1);
            if (u8sItemID != null) u8sItemID.Print(_out, "u8sItemID", _level + 1);
            if (u8sGroupID != null) u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
            if (u8sGroupclusterID != null) u8sGroupclusterID.Print(_out, "u8sGroupclusterID", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
