/*
 * Reads and writes one BER SEQUENCE holding two required UTF8String values, then five optional
 * values with context tags [0] to [4], then any unknown trailing components. Decode clears the
 * fields with Init and matches each component in a fixed order, within a context bounded by the
 * sequence length. It rejects a known tag that turns up after its place and keeps everything else
 * in extElem1. Encode goes through the same fields in reverse and sums each length for the outer
 * SEQUENCE header. Print writes the non-null fields as an indented block, and every constructor
 * calls SetKey with the same runtime key.
 */
namespace BradaZa
{
    using System;
    using System.IO;
    using Com.Garlabex.Asn1.Runtime;

    /// <summary>
    /// Encode calls the two required fields without a null check, so both must be set first.
    /// Optional fields left null are simply left out of the encoding.
    /// </summary>
    public class AsnClientPersistenceReadArgument : Asn1Type
    {
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
            int implicitLength)
        {
            Asn1BerDecodeContext container;
            // With explicit tagging the SEQUENCE tag is read here and its length returned, and
            // that length may be the indefinite marker. Otherwise the caller has already read an
            // implicit tag and passes the length in.
            int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Init clears every field first, so a reused instance cannot keep optional values or
            // extensions from an earlier decode.
            Init();
            // The context limits matching and Expired to the bytes of this sequence, so components
            // that follow it are not taken as members.
            container = new Asn1BerDecodeContext(buffer, len);

            {
                IntHolder lenHolder = new IntHolder();
                // Both required strings carry the same universal UTF8String tag, so only position
                // tells them apart: the first match is u8sCrossRefID and the second is
                // u8sItemStore.
                if (container.MatchElemTag((short)Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE, lenHolder, false))
                {
                    u8sCrossRefID = new Asn1UTF8String();
                    // The element's own universal tag is read by the child here, so it decodes
                    // with explicitTagging true.
                    u8sCrossRefID.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                // A sequence that holds only one string fails here with
                // Asn1MissingRequiredException.
                if (container.MatchElemTag((short)Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE, lenHolder, false))
                {
                    u8sItemStore = new Asn1UTF8String();
                    u8sItemStore.Decode(buffer, true, lenHolder.mValue);
                }
                else
                    throw new Asn1MissingRequiredException(buffer);

                // Context tags [0] to [4] stand in place of the universal tags of the optional
                // fields. Each one is therefore matched with the last argument true, and its value
                // is decoded with explicitTagging false, using the length left in lenHolder. A tag
                // that is absent just leaves the field null.
                if (container.MatchElemTag((short)Asn1Tag.CONTEXT, (int)0, 0, lenHolder, true))
                {
                    u8sItemStoreID = new Asn1UTF8String();
                    u8sItemStoreID.Decode(buffer, false, lenHolder.mValue);
                }

                if (container.MatchElemTag((short)Asn1Tag.CONTEXT, (int)0, 1, lenHolder, true))
                {
                    iLastKnownGlobalRevision = new Asn1Integer();
                    iLastKnownGlobalRevision.Decode(buffer, false, lenHolder.mValue);
                }

                if (container.MatchElemTag((short)Asn1Tag.CONTEXT, (int)0, 2, lenHolder, true))
                {
                    iItemKeyWildcardType = new Asn1Integer();
                    iItemKeyWildcardType.Decode(buffer, false, lenHolder.mValue);
                }

                if (container.MatchElemTag((short)Asn1Tag.CONTEXT, (int)0, 3, lenHolder, true))
                {
                    bCountAvailableItemsOnly = new Asn1Boolean();
                    bCountAvailableItemsOnly.Decode(buffer, false, lenHolder.mValue);
                }

                // The optional tags are tried once each in ascending order. An encoding with [4]
                // before [1] skips [1] to [3], decodes [4] here, and is then caught by the order
                // check below.
                if (container.MatchElemTag((short)Asn1Tag.CONTEXT, (int)0, 4, lenHolder, true))
                {
                    iItemLimit = new Asn1Integer();
                    iItemLimit.Decode(buffer, false, lenHolder.mValue);
                }

                // Check for seqence order errors or extension components (only valid inside
                // explicitly tagged constructed types).
                if (!container.Expired())
                {
                    // The next tag decides whether this is a misplaced known component or an
                    // extension.
                    Asn1Tag tag = buffer.PeekTag();

                    // If the next tag matches any of the defined components then there was a sequence order error
                    // in the encoded data.
                    if (tag.Equals(Asn1Tag.UNIVERSAL, (int)0, Asn1Type.UTF8STRING_TYPE)
                        || tag.Equals(Asn1Tag.CONTEXT, (int)0, (int)0)
                        || tag.Equals(Asn1Tag.CONTEXT, (int)0, (int)1)
                        || tag.Equals(Asn1Tag.CONTEXT, (int)0, (int)2)
                        || tag.Equals(Asn1Tag.CONTEXT, (int)0, (int)3)
                        || tag.Equals(Asn1Tag.CONTEXT, (int)0, (int)4))
                    {
                        // A third UTF8String, or a repeated optional tag, also lands here, because
                        // it matches one of the tests above.
                        throw new Asn1SeqOrderException();
                    }

                    // We don't recognize any of the tags - this might be an extension component.
                    extElem1 = new Asn1OpenExt();

                    // Decode extension components...
                    while (!container.Expired())
                        extElem1.DecodeComponent(buffer);
                }
                else
                    extElem1 = null;
            }
            // An indefinite length ends with an end-of-contents marker, which must be consumed
            // here so the caller's next read starts after this sequence.
            if (explicitTagging && len == Asn1Tag.INDEFINITE)
            {
                    MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Components are written in reverse of decode order, each value before its own tag and
        /// length, which fits a buffer that fills from its end toward its start. For example,
        /// iItemLimit 10 writes content 0A (1 byte), then the header 84 01, adding 3 to
        /// totalLength.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int curLength;

            // Encode extension components (if any)
            if (extElem1 != null)
            {
                // Extensions are written first here, so they end up after every defined component,
                // as Decode expects.
                curLength = extElem1.Encode(buffer, false);
                totalLength += curLength;
            }

            if (iItemLimit != null)
            {
                curLength = iItemLimit.Encode(buffer, false);
                totalLength += curLength;
                totalLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (int)0, 4, curLength);
            }

            if (bCountAvailableItemsOnly != null)
            {
                curLength = bCountAvailableItemsOnly.Encode(buffer, false);
                totalLength += curLength;
                totalLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (int)0, 3, curLength);
            }

            if (iItemKeyWildcardType != null)
            {
                curLength = iItemKeyWildcardType.Encode(buffer, false);
                totalLength += curLength;
                totalLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (int)0, 2, curLength);
            }

            if (iLastKnownGlobalRevision != null)
            {
                curLength = iLastKnownGlobalRevision.Encode(buffer, false);
                totalLength += curLength;
                totalLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (int)0, 1, curLength);
            }

            if (u8sItemStoreID != null)
            {
                curLength = u8sItemStoreID.Encode(buffer, false);
                totalLength += curLength;
                totalLength += buffer.EncodeTagAndLength((short)Asn1Tag.CONTEXT, (int)0, 0, curLength);
            }

            // The required strings keep their universal tags, so they are encoded with
            // explicitTagging true and no separate header.
            curLength = u8sItemStore.Encode(buffer, true);
            totalLength += curLength;

            curLength = u8sCrossRefID.Encode(buffer, true);
            totalLength += curLength;

            if (explicitTagging)
            {
                // Only the outer header is added here. With explicitTagging false the caller
                // writes its own tag around the returned length.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }

        /// <summary>
        /// Prints only the fields that are non-null, one indent level deeper than the enclosing
        /// braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sCrossRefID != null)
                u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);

            if (u8sItemStore != null)
                u8sItemStore.Print(_out, "u8sItemStore", _level + 1);

            if (u8sItemStoreID != null)
                u8sItemStoreID.Print(_out, "u8sItemStoreID", _level + 1);

            if (iLastKnownGlobalRevision != null)
                iLastKnownGlobalRevision.Print(_out, "iLastKnownGlobalRevision", _level + 1);

            if (iItemKeyWildcardType != null)
                iItemKeyWildcardType.Print(_out, "iItemKeyWildcardType", _level + 1);

            if (bCountAvailableItemsOnly != null)
                bCountAvailableItemsOnly.Print(_out, "bCountAvailableItemsOnly", _level + 1);

            if (iItemLimit != null)
                iItemLimit.Print(_out, "iItemLimit", _level + 1);

            if (extElem1 != null)
                extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

        public AsnClientPersistenceReadArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Any optional argument passed as null stays absent from the encoding.
        /// </summary>
        public AsnClientPersistenceReadArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_,
            Asn1UTF8String u8sItemStoreID_, Asn1Integer iLastKnownGlobalRevision_, Asn1Integer iItemKeyWildcardType_,
            Asn1Boolean bCountAvailableItemsOnly_, Asn1Integer iItemLimit_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            u8sItemStore = u8sItemStore_;
            u8sItemStoreID = u8sItemStoreID_;
            iLastKnownGlobalRevision = iLastKnownGlobalRevision_;
            iItemKeyWildcardType = iItemKeyWildcardType_;
            bCountAvailableItemsOnly = bCountAvailableItemsOnly_;
            iItemLimit = iItemLimit_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Leaves all optional fields and extElem1 null, which gives the shortest encoding Decode
        /// accepts.
        /// </summary>
        public AsnClientPersistenceReadArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sItemStore_)
        {
            u8sCrossRefID = u8sCrossRefID_;
            u8sItemStore = u8sItemStore_;
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Every optional field is wrapped and set here, so an instance built this way always
        /// encodes all five.
        /// </summary>
        public AsnClientPersistenceReadArgument(String u8sCrossRefID_, String u8sItemStore_,
            String u8sItemStoreID_, long iLastKnownGlobalRevision_, long iItemKeyWildcardType_,
            bool bCountAvailableItemsOnly_, long iItemLimit_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
            iLastKnownGlobalRevision = new Asn1Integer(iLastKnownGlobalRevision_);
            iItemKeyWildcardType = new Asn1Integer(iItemKeyWildcardType_);
            bCountAvailableItemsOnly = new Asn1Boolean(bCountAvailableItemsOnly_);
            iItemLimit = new Asn1Integer(iItemLimit_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        public AsnClientPersistenceReadArgument(String u8sCrossRefID_, String u8sItemStore_)
        {
            u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
            u8sItemStore = new Asn1UTF8String(u8sItemStore_);
            SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
        }

        /// <summary>
        /// Resets every field to null, including extElem1. Decode calls this before reading.
        /// </summary>
        public void Init()
        {
            u8sCrossRefID = null;
            u8sItemStore = null;
            u8sItemStoreID = null;
            iLastKnownGlobalRevision = null;
            iItemKeyWildcardType = null;
            bCountAvailableItemsOnly = null;
            iItemLimit = null;
            extElem1 = null;
        }

        /// <summary>
        /// u8sCrossRefID and u8sItemStore are required and come first, in this order.
        /// </summary>
        public Asn1UTF8String u8sCrossRefID;
        public Asn1UTF8String u8sItemStore;
        /// <summary>
        /// u8sItemStoreID through iItemLimit are optional and use context tags [0] to [4] in
        /// declaration order.
        /// </summary>
        public Asn1UTF8String u8sItemStoreID;
        public Asn1Integer iLastKnownGlobalRevision;
        public Asn1Integer iItemKeyWildcardType;
        public Asn1Boolean bCountAvailableItemsOnly;
        public Asn1Integer iItemLimit;
        /// <summary>
        /// Holds unrecognised trailing components, so decoding and re-encoding keeps them. It is
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;
    }
}
