/*
 * Encodes, decodes and prints a BER SEQUENCE whose only required component is an
 * AsnMgmtTapiLineConfig4Admin, followed by any unknown extension elements. Decode calls Init,
 * requires that SEQUENCE element, and then stores the rest of the sequence content in extElem1.
 * Encode writes the extension, then the config, and finally the outer SEQUENCE header, working
 * backwards so that the length is known before the header is written.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineRemovedEventArgument : Asn1Type
    {
        public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineRemovedEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineRemovedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
        {
            this.tapiLineConfig4Admin = tapiLineConfig4Admin_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Decode calls this before reading, so a reused object holds only the newly decoded
        /// values.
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

            // The required element must carry the SEQUENCE tag (0, 32, 16). The child consumes its
            // own header because it is decoded with explicitTagging true.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
                this.tapiLineConfig4Admin.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A second SEQUENCE directly after the required one is treated as a component
                // order error.
                if (tagByte.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();
                // The loop ends when the decode context reports that the sequence length is used
                // up, and each pass stores one unknown element.
                while (!context1.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else { this.extElem1 = null; }

            // A header length of -9999 means one end-of-contents tag follows, and it is consumed
            // here.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // The header is prepended, so the parts are written from last to first. A 50-byte
            // config with no extension, explicitly tagged, returns 52, which includes one byte of
            // tag and one byte of length.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // tapiLineConfig4Admin has to be set before encoding, because it is not null-checked.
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

            // Missing fields produce no output, and present ones are indented one level further.
            if (this.tapiLineConfig4Admin != null) this.tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
