/*
 * Holds the argument of a ranking request: a required list of group IDs, two optional
 * context-tagged UTF-8 strings for a preferred agent URI and a preferred group ID, and any
 * trailing extension components. Decode resets the fields and reads the list. It then reads each
 * optional string only if its [0] or [1] tag comes next, and collects the rest of the sequence as
 * extensions. Encode emits the present parts in reverse order so the back-filled buffer ends up in
 * field order. Print shows them as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class AsnRankingGetBestAgentArgument : Asn1Type
    {
        /// <summary>
        /// Required. Decode throws if the first element is not a universal constructed SEQUENCE,
        /// and Encode dereferences this field without a null check.
        /// </summary>
        public UTF8StringList u8sGroupIDs;
        /// <summary>
        /// Optional. Null means absent, and Encode then writes no [0] element at all.
        /// </summary>
        public Asn1UTF8String u8sPreferredAgentURI;
        public Asn1UTF8String u8sPreferredGroupID;
        public Asn1OpenExt extElem1;

        public AsnRankingGetBestAgentArgument() { SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey); }
        public AsnRankingGetBestAgentArgument(UTF8StringList u8sGroupIDs_, Asn1UTF8String u8sPreferredAgentURI_, Asn1UTF8String u8sPreferredGroupID_)
        {
            u8sGroupIDs = u8sGroupIDs_;
            u8sPreferredAgentURI = u8sPreferredAgentURI_;
            u8sPreferredGroupID = u8sPreferredGroupID_;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        /// <summary>
        /// Leaves both preferred fields null, so encoding this instance produces only the group
        /// list plus any extensions.
        /// </summary>
        public AsnRankingGetBestAgentArgument(UTF8StringList u8sGroupIDs_)
        {
            u8sGroupIDs = u8sGroupIDs_;
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }
        /// <summary>
        /// Convenience overload that wraps each plain string in its own Asn1UTF8String, so both
        /// optional fields end up set and are always encoded.
        /// </summary>
        public AsnRankingGetBestAgentArgument(UTF8StringList u8sGroupIDs_, String u8sPreferredAgentURI_, String u8sPreferredGroupID_)
        {
            u8sGroupIDs = u8sGroupIDs_;
            u8sPreferredAgentURI = new Asn1UTF8String(u8sPreferredAgentURI_);
            u8sPreferredGroupID = new Asn1UTF8String(u8sPreferredGroupID_);
            SetKey(_UC_Server_Access_Protocol_RankingValues._rtkey);
        }

        public void Init()
        {
            u8sGroupIDs = null;
            u8sPreferredAgentURI = null;
            u8sPreferredGroupID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int lenVar0 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subCxt = new Asn1BerDecodeContext(buffer, lenVar0);
            IntHolder lenVar1 = new IntHolder();
            // Decode 'u8sGroupIDs' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x00, 32, 16, lenVar1, false))
            {
                u8sGroupIDs = new UTF8StringList();
                // Called with explicitTagging true, so the list reads its own SEQUENCE tag and
                // length rather than using the matched length.
                u8sGroupIDs.Decode(buffer, true, lenVar1.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Decode 'u8sPreferredAgentURI' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x80, 0, 0, lenVar1, true))
            {
                // The [0] context tag stands in for the string's own tag. The value is therefore
                // decoded with explicitTagging false, using the length matched with that tag.
                u8sPreferredAgentURI = new Asn1UTF8String();
                u8sPreferredAgentURI.Decode(buffer, false, lenVar1.mValue);
            }
            // Decode 'u8sPreferredGroupID' element of 'SEQUENCE'
            if (subCxt.MatchElemTag(0x80, 0, 1, lenVar1, true))
            {
                // Same handling for tag [1]. Because the fields are tested in order, a [1] element
                // placed before a [0] element is accepted here, and the trailing [0] then fails
                // the extension check below.
                u8sPreferredGroupID = new Asn1UTF8String();
                u8sPreferredGroupID.Decode(buffer, false, lenVar1.mValue);
            }
            // Decode 'extElem1' element of 'SEQUENCE'
            if (!subCxt.Expired())
            {
                Asn1Tag tag_extElem1;
                tag_extElem1 = buffer.PeekTag();
                // A known field tag showing up here means a field is repeated or out of order.
                // Decoding fails with an ordering error instead of storing the element as an
                // extension.
                if (tag_extElem1.Equals(0x00, 32, 16) || tag_extElem1.Equals(0x80, 0, 0) || tag_extElem1.Equals(0x80, 0, 1))
                    throw new Asn1SeqOrderException();
                extElem1 = new Asn1OpenExt();
                while (!subCxt.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;
            // The end-of-contents tag is consumed only when the outer length came back as -9999.
            // Otherwise the context length alone marks the end.
            if (explicitTagging && lenVar0 == -9999)
                MatchTag(buffer, Asn1Tag.EOC);
        }
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalEncodedLength = 0;
            // Encode 'extElem1' element of 'SEQUENCE'.
            if (extElem1 != null)
            {
                // Extensions are written first because they come last in the sequence and the
                // buffer fills from its end.
                int content_length = extElem1.Encode(buffer, false);
                totalEncodedLength += content_length;
            }

            // Encode 'u8sPreferredGroupID' element of 'SEQUENCE'.
            if (u8sPreferredGroupID != null)
            {
                // totalEncodedLength gains both the string's content length and the header bytes
                // returned by EncodeTagAndLength. The [1] header is placed just in front of its
                // content.
                int content_length = u8sPreferredGroupID.Encode(buffer, false);
                totalEncodedLength += content_length;
                totalEncodedLength += buffer.EncodeTagAndLength(0x80, 0, 1, content_length);
            }

            // Encode 'u8sPreferredAgentURI' element of 'SEQUENCE'.
            if (u8sPreferredAgentURI != null)
            {
                int content_length = u8sPreferredAgentURI.Encode(buffer, false);
                totalEncodedLength += content_length;
                totalEncodedLength += buffer.EncodeTagAndLength(0x80, 0, 0, content_length);
            }

            // Encode 'u8sGroupIDs' element of 'SEQUENCE'.
            int content_length3 = u8sGroupIDs.Encode(buffer, true);
            totalEncodedLength += content_length3;

            // The SEQUENCE header wraps the sum of all field encodings. It is only added when the
            // caller wants this type's own tag.
            if (explicitTagging)
            {
                totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        /// <summary>
        /// Prints each non-null field one level deeper between braces. Absent optional strings are
        /// skipped rather than shown as empty.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sGroupIDs != null)
            {
                u8sGroupIDs.Print(_out, "u8sGroupIDs", _level + 1);
            }
            if (u8sPreferredAgentURI != null)
            {
                u8sPreferredAgentURI.Print(_out, "u8sPreferredAgentURI", _level + 1);
            }
            if (u8sPreferredGroupID != null)
            {
                u8sPreferredGroupID.Print(_out, "u8sPreferredGroupID", _level + 1);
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
