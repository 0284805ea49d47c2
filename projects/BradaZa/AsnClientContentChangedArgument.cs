/*
 * Describes one change to client content as an ASN.1 SEQUENCE with BER encoding. It holds a
 * required revision INTEGER, four optional lists carried under context tags [0] to [3], a required
 * flags INTEGER, and an optional open extension. Decode resets the object, reads the fields in
 * that order, and leaves absent lists null. Any trailing unknown components go into extElem1.
 * Encode mirrors this by writing the fields in reverse and wrapping each present list in its
 * context tag.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisible(false)]
    public class AsnClientContentChangedArgument : Asn1Type
    {

        /// <summary>
        /// First element. Required, and encoded as a plain universal INTEGER.
        /// </summary>
        public Asn1Integer iRevision;

        /// <summary>
        /// Optional. On the wire it appears under context tag [0], and null means it is absent.
        /// </summary>
        public AsnNetDatabaseContactList addedOrChangedContacts;

        /// <summary>
        /// Optional. It uses context tag [1].
        /// </summary>
        public AsnNetDatabaseContactIDList removedContacts;

        /// <summary>
        /// Optional. It uses context tag [2].
        /// </summary>
        public AsnClientContentGroupClusterList listContentstructure;

        /// <summary>
        /// Optional. It uses context tag [3].
        /// </summary>
        public AsnStructureAttributeList listChangedStructureAttributes;

        /// <summary>
        /// Required INTEGER that comes after all four lists.
        /// </summary>
        public Asn1Integer iFlags;

        public Asn1OpenExt extElem1;



        public AsnClientContentChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnClientContentChangedArgument(Asn1Integer iRevision_,
                              AsnNetDatabaseContactList addedOrChangedContacts_,
                              AsnNetDatabaseContactIDList removedContacts_,
                              AsnClientContentGroupClusterList listContentstructure_,
                              AsnStructureAttributeList listChangedStructureAttributes_,
                              Asn1Integer iFlags_)
        {

            iRevision = iRevision_;

            addedOrChangedContacts = addedOrChangedContacts_;

            removedContacts = removedContacts_;

            listContentstructure = listContentstructure_;

            listChangedStructureAttributes = listChangedStructureAttributes_;

            iFlags = iFlags_;

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        /// <summary>
        /// Leaves all four lists null, so Encode omits them and writes only the two integers.
        /// </summary>
        public AsnClientContentChangedArgument(Asn1Integer iRevision_,
                              Asn1Integer iFlags_)
        {

            iRevision = iRevision_;

            iFlags = iFlags_;

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnClientContentChangedArgument(long iRevision_,
                              AsnNetDatabaseContactList addedOrChangedContacts_,
                              AsnNetDatabaseContactIDList removedContacts_,
                              AsnClientContentGroupClusterList listContentstructure_,
                              AsnStructureAttributeList listChangedStructureAttributes_,
                              long iFlags_)
        {

            iRevision = new Asn1Integer(iRevision_);

            addedOrChangedContacts = addedOrChangedContacts_;

            removedContacts = removedContacts_;

            listContentstructure = listContentstructure_;

            listChangedStructureAttributes = listChangedStructureAttributes_;

            iFlags = new Asn1Integer(iFlags_);

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }

        public AsnClientContentChangedArgument(long iRevision_,
                              long iFlags_)
        {

            iRevision = new Asn1Integer(iRevision_);

            iFlags = new Asn1Integer(iFlags_);

            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }


        /// <summary>
        /// Clears every field. Decode depends on this so that a list missing from the input stays
        /// null and is not left over from an earlier decode.
        /// </summary>
        public void Init()
        {
            iRevision = null;
            addedOrChangedContacts = null;
            removedContacts = null;
            listContentstructure = null;
            listChangedStructureAttributes = null;
            iFlags = null;

            extElem1 = null;
        }



        public override void
       Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {

            // Same choice as in other sequences: explicit tagging reads the SEQUENCE header, while
            // implicit tagging uses the length the caller found.
            int bufInitPos = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufInitPos);
            IntHolder lenHolder = new IntHolder();


            // Universal tag 2, INTEGER. A missing revision throws.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iRevision = new Asn1Integer();
                iRevision.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            // (128,32,0) is context-specific class, constructed, tag 0. The list is decoded with
            // explicitTagging false and the length from this tag, so [0] takes the place of the
            // list's own SEQUENCE header. If the tag is absent the field stays null and no error
            // is raised.
            if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
                addedOrChangedContacts = new AsnNetDatabaseContactList();
                addedOrChangedContacts.Decode(buffer, false, lenHolder.mValue);
                // A length of -9999 means the tagged content ends with an EOC tag, which must be
                // consumed before the next field.
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }


            if (context.MatchElemTag(128, 32, 1, lenHolder, true)) {
                removedContacts = new AsnNetDatabaseContactIDList();
                removedContacts.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }


            if (context.MatchElemTag(128, 32, 2, lenHolder, true)) {
                listContentstructure = new AsnClientContentGroupClusterList();
                listContentstructure.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }


            if (context.MatchElemTag(128, 32, 3, lenHolder, true)) {
                listChangedStructureAttributes = new AsnStructureAttributeList();
                listChangedStructureAttributes.Decode(buffer, false, lenHolder.mValue);
                if (lenHolder.mValue == -9999)
                    MatchTag(buffer, Asn1Tag.EOC);
            }


            // iFlags uses the same INTEGER tag as iRevision. When none of the lists is present,
            // the second INTEGER is taken as iFlags.
            if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
                iFlags = new Asn1Integer();
                iFlags.Decode(buffer, true, lenHolder.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }


            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                // Any known root tag after iFlags is out of order. For example, a [2] list placed
                // after the flags throws here instead of being taken as an extension.
                if (tag.Equals(0, 0, 2) || tag.Equals(128, 32, 0) || tag.Equals(128, 32, 1) || tag.Equals(128, 32, 2) || tag.Equals(128, 32, 3)) throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                // Every remaining component, up to the end of the sequence, is stored in the
                // extension holder.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else {
                extElem1 = null;
            }

            if (explicitTagging && bufInitPos == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }




        public override int
        Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The return value counts content plus any tag and length headers written here.
            int totalLength = 0; int encodedLength = 0;

            // Written first because encoding runs in reverse. It has no tag of its own, so the
            // saved components are written back as they were.
            if (null != extElem1) {
                encodedLength = extElem1.Encode(buffer, false);
                totalLength += encodedLength;
            }

            // Required. A null iFlags fails here.
            encodedLength = iFlags.Encode(buffer, true);
            totalLength += encodedLength;


            // Content first, then the [3] tag with that content's length. Both byte counts are
            // added to the total, so the SEQUENCE length below covers the whole tagged element.
            if (null != listChangedStructureAttributes) {
                encodedLength = listChangedStructureAttributes.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 3, (encodedLength));
            }


            if (null != listContentstructure) {
                encodedLength = listContentstructure.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 2, (encodedLength));
            }


            if (null != removedContacts) {
                encodedLength = removedContacts.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 1, (encodedLength));
            }


            if (null != addedOrChangedContacts) {
                encodedLength = addedOrChangedContacts.Encode(buffer, false);
                totalLength += encodedLength;
                totalLength += buffer.EncodeTagAndLength(128, 32, 0, (encodedLength));
            }

            // Written last so that it comes first on the wire. It is required and not
            // null-checked.
            encodedLength = iRevision.Encode(buffer, true);
            totalLength += encodedLength;


            if (explicitTagging) {
                // Length of the SEQUENCE header equals everything written above. For example, an
                // 8-byte body gets a header for 8 bytes.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }

            return totalLength;
        }





        public override void Print(TextWriter _out, string _varName, int _level)
        {

            Indent(_out, _level); _out.WriteLine(_varName + " {");



            // Fields are null-checked one by one, so absent lists are simply left out of the dump.
            if (null != iRevision)
            {
                iRevision.Print(_out, "iRevision", _level + 1);
            }


            if (null != addedOrChangedContacts)
            {
                addedOrChangedContacts.Print(_out, "addedOrChangedContacts", _level + 1);
            }


            if (null != removedContacts)
            {
                removedContacts.Print(_out, "removedContacts", _level + 1);
            }


            if (null != listContentstructure)
            {
                listContentstructure.Print(_out, "listContentstructure", _level + 1);
            }


            if (null != listChangedStructureAttributes)
            {
                listChangedStructureAttributes.Print(_out, "listChangedStructureAttributes", _level + 1);
            }


            if (null != iFlags)
            {
                iFlags.Print(_out, "iFlags", _level + 1);
            }

            if (null != extElem1)
            {
                extElem1.Print(_out, "extElem1", _level + 1);
            }


            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
