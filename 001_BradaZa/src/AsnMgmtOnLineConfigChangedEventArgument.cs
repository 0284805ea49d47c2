/*
 * Converts an argument made of one required AsnMgmtTapiLineConfig4Admin plus optional unknown
 * extensions to and from a BER SEQUENCE, and writes it as indented text. Decoding resets the state
 * through Init, requires the config element first, and then loops over any remaining bytes of the
 * sequence, adding each one to extElem1. Encoding writes those same parts backwards and ends with
 * the SEQUENCE tag and length.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineConfigChangedEventArgument : Asn1Type
    {
        public AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineConfigChangedEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineConfigChangedEventArgument(AsnMgmtTapiLineConfig4Admin tapiLineConfig4Admin_)
        {
            this.tapiLineConfig4Admin = tapiLineConfig4Admin_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Resetting both fields here means a decode that throws partway through leaves no stale
        /// values from an earlier call.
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

            // The required element must carry the universal constructed SEQUENCE tag (0, 32, 16).
            // Its length goes into l1, and the child Decode is called with explicit tagging so
            // that it matches its own header.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.tapiLineConfig4Admin = new AsnMgmtTapiLineConfig4Admin();
                this.tapiLineConfig4Admin.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // An element that looks like another config SEQUENCE is treated as out of order,
                // not as an extension.
                if (tagByte.Equals(0, 32, 16))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();
                // Each DecodeComponent call takes one unknown element, and the loop runs until the
                // sequence's length is used up.
                while (!context1.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else { this.extElem1 = null; }

            // Only an explicitly tagged decode whose length came back as -9999 has a closing
            // end-of-contents tag to match.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // Encoding starts from the last part because the header is prepended once totalLength
            // is known. A 30-byte config plus a 5-byte extension gives 35 bytes of content, and 37
            // with the two-byte header.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // tapiLineConfig4Admin must be assigned before Encode, because it is used without a
            // null check.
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

            if (this.tapiLineConfig4Admin != null) this.tapiLineConfig4Admin.Print(_out, "tapiLineConfig4Admin", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
