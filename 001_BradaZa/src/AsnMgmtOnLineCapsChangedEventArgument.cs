/*
 * Encodes, decodes and prints a BER SEQUENCE that holds one required AsnMgmtTapiLineConfig4Admin
 * and any trailing unknown extension elements. Decode clears the fields with Init, reads the
 * required component, and then collects whatever is left inside the sequence into extElem1. Encode
 * runs in reverse order: extensions, then the required component, then the SEQUENCE header, which
 * can only be written once the content length is known.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineCapsChangedEventArgument : Asn1Type
    {
        public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineCapsChangedEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineCapsChangedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
        {
            this.tapiLineConfig4Admin = tapiLineConfig4Admin_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Decode calls this first, so a reused instance keeps no component or extension from an
        /// earlier message.
        /// </summary>
        public void Init()
        {
            this.tapiLineConfig4Admin = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength =
            explicitTagging ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

            Init();

            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder l1 = new IntHolder();

            // (0, 32, 16) is the universal constructed SEQUENCE tag. The child is decoded with
            // explicitTagging true, so it reads its own header, just as this class's Decode does.
            // If the element is absent, the decode fails.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
                this.tapiLineConfig4Admin.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A second SEQUENCE in the place where extensions begin is rejected as a repeated
                // component instead of being stored in extElem1.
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

            // A matched length of -9999 leaves an end-of-contents tag after the components, and it
            // is consumed here.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // The header goes in after the contents, so the contents are encoded last to first.
            // For example, a 20-byte tapiLineConfig4Admin with no extension, explicitly tagged,
            // gets a one-byte tag and a one-byte length, and Encode returns 22.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            encodeLength = this.tapiLineConfig4Admin.Encode(buffer, true);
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

            // Null fields are skipped, and each child is printed one indentation level deeper.
            if (this.tapiLineConfig4Admin != null) this.tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
