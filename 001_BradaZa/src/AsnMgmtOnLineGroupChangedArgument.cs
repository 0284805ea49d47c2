/*
 * Converts an argument made of one required AsnMgmtTapiLineGroupConfiguration and trailing unknown
 * extensions between objects and BER SEQUENCE bytes, and can print it. During Decode, Init runs
 * first, the config element must come next, and every later element within the sequence length
 * becomes part of extElem1. Encode builds the output backwards, writing the extensions, then
 * config, then the SEQUENCE tag and length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineGroupChangedArgument : Asn1Type
    {
        public AsnMgmtTapiLineGroupConfiguration config;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineGroupChangedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineGroupChangedArgument(AsnMgmtTapiLineGroupConfiguration config_)
        {
            this.config = config_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// The reset matters because extElem1 is only replaced in Decode when extension bytes are
        /// present.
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

            // The SEQUENCE tag must be present; otherwise the decode throws. Its length l1 is
            // passed to the child, which reads its own header because explicitTagging is true.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.config = new AsnMgmtTapiLineGroupConfiguration();
                this.config.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A repeated SEQUENCE here signals that components are out of order.
                if (tagByte.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();
                // Unknown elements are appended one by one until the decode context reports that
                // the sequence length is used up.
                while (!context1.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else { this.extElem1 = null; }

            // A length of -9999 from the header match means that one end-of-contents tag still has
            // to be read.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // The encode buffer is filled from the end, so the header is added after the parts. A
            // 25-byte config with a 4-byte extension totals 29, or 31 with the header.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // Assign config before calling Encode, because a null config throws here.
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
