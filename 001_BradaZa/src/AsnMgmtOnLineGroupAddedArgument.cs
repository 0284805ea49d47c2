/*
 * Reads and writes an argument made of one required AsnMgmtTapiLineGroupConfiguration plus
 * optional unknown extensions as a BER SEQUENCE, and dumps it as indented text. Decode clears the
 * fields, requires the config SEQUENCE, and then drains the rest of the sequence into extElem1.
 * Encode emits the extension, then config, then the SEQUENCE header, building the output
 * backwards.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineGroupAddedArgument : Asn1Type
    {
        public AsnMgmtTapiLineGroupConfiguration config;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineGroupAddedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineGroupAddedArgument(AsnMgmtTapiLineGroupConfiguration config_)
        {
            this.config = config_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Decode relies on this reset so that extElem1 is null whenever no extension bytes follow
        /// the config.
        /// </summary>
        public void Init()
        {
            this.config = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength =
            explicitTagging ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

            Init();

            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder l1 = new IntHolder();

            // (0, 32, 16) matches the universal constructed SEQUENCE tag. The child is decoded
            // with explicitTagging true, so it reads that header itself.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.config = new AsnMgmtTapiLineGroupConfiguration();
                this.config.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A second config-shaped SEQUENCE is reported as out of order instead of being
                // taken as an extension.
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

            // The end-of-contents tag is matched only when this object read its own header and the
            // length came back as -9999.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // Contents come before the header in this code path because the header is prepended. A
            // 12-byte config with no extension returns 14 when explicitly tagged, or 12 when it is
            // not.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // config is dereferenced without a check, so it must be set before Encode.
            encodeLength = this.config.Encode(buffer, true);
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

            if (this.config != null) this.config.Print(_out, "config", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
