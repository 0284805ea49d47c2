/*
 * Holds one content group as a BER-encoded ASN.1 SEQUENCE of eight required fields: three
 * UTF8Strings, four INTEGERs and a nested item list, followed by any unknown extension components.
 * Decode reads them strictly in this order and throws Asn1MissingRequiredException at the first
 * one missing. Encode writes them in reverse into the back-to-front Asn1BerEncodeBuffer and
 * returns the byte count. Init clears the fields before each decode, and Print shows the non-null
 * fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    public class AsnClientContentGroup : Asn1Type
    {
        /// <summary>
        /// Decode requires every field except extElem1, and Encode calls each one without a null
        /// check, so all of them must be set before encoding.
        /// </summary>
        public Asn1UTF8String u8sID;
        public Asn1UTF8String u8sName;
        public Asn1UTF8String u8sOrderBy;
        /// <summary>
        /// These four values are kept as Asn1Integer, and nothing here restricts their range.
        /// </summary>
        public Asn1Integer iAutorefresh;
        public Asn1Integer iExpanded;
        public Asn1Integer iIsEditable;
        public Asn1Integer iIsPersistent;
        /// <summary>
        /// Nested item list, carried with its own universal SEQUENCE tag.
        /// </summary>
        public AsnClientContentItemList listItems;
        /// <summary>
        /// Holds unknown trailing components kept from Decode and written back by Encode. It is
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null, so all eight required fields must be assigned before Encode.
        /// </summary>
        public AsnClientContentGroup()
        {
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        public AsnClientContentGroup(Asn1UTF8String u8sID_, Asn1UTF8String u8sName_, Asn1UTF8String u8sOrderBy_, Asn1Integer iAutorefresh_, Asn1Integer iExpanded_, Asn1Integer iIsEditable_, Asn1Integer iIsPersistent_, AsnClientContentItemList listItems_)
        {
            u8sID = u8sID_;
            u8sName = u8sName_;
            u8sOrderBy = u8sOrderBy_;
            iAutorefresh = iAutorefresh_;
            iExpanded = iExpanded_;
            iIsEditable = iIsEditable_;
            iIsPersistent = iIsPersistent_;
            listItems = listItems_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Wraps the strings and longs in new ASN.1 values and stores listItems as passed.
        /// </summary>
        public AsnClientContentGroup(string u8sID_, string u8sName_, string u8sOrderBy_, long iAutorefresh_, long iExpanded_, long iIsEditable_, long iIsPersistent_, AsnClientContentItemList listItems_)
        {
            u8sID = new Asn1UTF8String(u8sID_);
            u8sName = new Asn1UTF8String(u8sName_);
            u8sOrderBy = new Asn1UTF8String(u8sOrderBy_);
            iAutorefresh = new Asn1Integer(iAutorefresh_);
            iExpanded = new Asn1Integer(iExpanded_);
            iIsEditable = new Asn1Integer(iIsEditable_);
            iIsPersistent = new Asn1Integer(iIsPersistent_);
            listItems = (AsnClientContentItemList)listItems_;
            SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
        }
        /// <summary>
        /// Resets every field so a reused instance keeps nothing from an earlier decode.
        /// </summary>
        public void Init()
        {
            u8sID = null;
            u8sName = null;
            u8sOrderBy = null;
            iAutorefresh = null;
            iExpanded = null;
            iIsEditable = null;
            iIsPersistent = null;
            listItems = null;
            extElem1 = null;
        }
        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // With explicit tagging, the outer SEQUENCE tag is matched and its length read.
            // Otherwise the caller passes the length of a tag it has already consumed.
            var llen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            var bc = new Asn1BerDecodeContext(buffer, llen);
            var lenHolder = new IntHolder();
            // (0, 0, 12) is the universal UTF8String tag. The three strings share it and are
            // assigned purely by position: first the ID, then the name, then the order-by.
            if (bc.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sID = new Asn1UTF8String();
                u8sID.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sName = new Asn1UTF8String();
                u8sName.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 12, lenHolder, false))
            {
                u8sOrderBy = new Asn1UTF8String();
                u8sOrderBy.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // (0, 0, 2) is the universal INTEGER tag, shared by four fields and told apart only by
            // order. A fifth integer would not be read here and would be rejected by the check
            // below.
            if (bc.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iAutorefresh = new Asn1Integer();
                iAutorefresh.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iExpanded = new Asn1Integer();
                iExpanded.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iIsEditable = new Asn1Integer();
                iIsEditable.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (bc.MatchElemTag(0, 0, 2, lenHolder, false))
            {
                iIsPersistent = new Asn1Integer();
                iIsPersistent.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // (0, +32, 16) is a constructed universal SEQUENCE, and the list is decoded with
            // explicit tagging so it matches its own tag.
            if (bc.MatchElemTag(0, +32, 16, lenHolder, false))
            {
                listItems = new AsnClientContentItemList();
                listItems.Decode(buffer, true, lenHolder.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (!bc.Expired())
            {
                Asn1Tag lastTag = buffer.PeekTag();
                // A leftover tag of any type used above, such as an extra UTF8String, is treated
                // as an ordering error rather than an extension.
                if (lastTag.Equals(0, 0, 12) || lastTag.Equals(0, 0, 2) ||
                    lastTag.Equals(0, +32, 16))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                // All remaining components up to the end of the sequence are stored unparsed.
                while (!bc.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // Consumes the end-of-contents marker of an indefinite-length outer SEQUENCE so the
            // buffer is left at the next element.
            if (explicitTagging && llen == Asn1Tag.USE_INDEFINITE_LENGTH)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        /// <summary>
        /// Writes the extensions first and u8sID last because the buffer fills back to front, so
        /// the output runs in declaration order with each field under its own universal tag.
        /// Returns the total bytes written.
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
            // Each required field from here on is encoded without a null check, so an unset one
            // fails at this point.
            llen = listItems.Encode(buffer, true);
            totalLength += llen;
            llen = iIsPersistent.Encode(buffer, true);
            totalLength += llen;
            llen = iIsEditable.Encode(buffer, true);
            totalLength += llen;
            llen = iExpanded.Encode(buffer, true);
            totalLength += llen;
            llen = iAutorefresh.Encode(buffer, true);
            totalLength += llen;
            llen = u8sOrderBy.Encode(buffer, true);
            totalLength += llen;
            llen = u8sName.Encode(buffer, true);
            totalLength += llen;
            llen = u8sID.Encode(buffer, true);
            totalLength += llen;
            if (explicitTagging)
            {
                // The header length covers all the fields. For example, fields totalling 130 bytes
                // need a long-form length, so 130 plus a 1-byte tag and a 2-byte length returns
                // 133.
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
            if (u8sID != null) u8sID.Print(_out, "u8sID", _level + 1);
            if (u8sName != null) u8sName.Print(_out, "u8sName", _level + 1);
            if (u8sOrderBy != null) u8sOrderBy.Print(_out, "u8sOrderBy", _level + 1);
            if (iAutorefresh != null) iAutorefresh.Print(_out, "iAutorefresh", _level + 1);
            if (iExpanded != null) iExpanded.Print(_out, "iExpanded", _level + 1);
            if (iIsEditable != null) iIsEditable.Print(_out, "iIsEditable", _level + 1);
            if (iIsPersistent != null) iIsPersistent.Print(_out, "iIsPersistent", _level + 1);
            if (listItems != null) listItems.Print(_out, "listItems", _level + 1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}
