/*
 * Serialises an argument made of one required AsnMgmtLineEventForAdmin and optional unknown
 * extensions as a BER SEQUENCE, reads it back, and prints it. Decode calls Init, requires the
 * lineEvent4Admin SEQUENCE as the first element, rejects a second one, and places every remaining
 * element in extElem1. Encode writes the extensions, then lineEvent4Admin, then the outer SEQUENCE
 * header, because the header needs the total content length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineEvent4AdminEventArgument : Asn1Type
    {
        public AsnMgmtLineEventForAdmin lineEvent4Admin;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineEvent4AdminEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineEvent4AdminEventArgument(AsnMgmtLineEventForAdmin lineEvent4Admin_)
        {
            this.lineEvent4Admin = lineEvent4Admin_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// This is called at the start of Decode so that fields from an earlier decode cannot
        /// survive a failed or shorter one.
        /// </summary>
        public void Init()
        {
            this.lineEvent4Admin = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength =
            explicitTagging ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

            Init();

            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder l1 = new IntHolder();

            // The tag (0, 32, 16) is the universal constructed SEQUENCE. Because the child is
            // decoded with explicitTagging true, it reads its own tag and length. A missing
            // element raises Asn1MissingRequiredException.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.lineEvent4Admin = new AsnMgmtLineEventForAdmin();
                this.lineEvent4Admin.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A repeated SEQUENCE after the required element is an ordering error; it is not
                // treated as the start of the extensions.
                if (tagByte.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();
                while (!context1.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else { this.extElem1 = null; }

            // If the header length was returned as -9999, an end-of-contents tag follows the
            // contents and has to be matched here.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // Parts are written last to first, and the header is added afterwards. Example: a
            // 40-byte lineEvent4Admin with no extension and explicit tagging returns 42, that is
            // 40 plus a one-byte tag and a one-byte length.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // This throws if lineEvent4Admin was never set, so callers must assign it before
            // encoding.
            encodeLength = this.lineEvent4Admin.Encode(buffer, true);
            totalLength += encodeLength;

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
            }
            return totalLength;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (this.lineEvent4Admin != null) this.lineEvent4Admin.Print(_out, "lineEvent4Admin", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
