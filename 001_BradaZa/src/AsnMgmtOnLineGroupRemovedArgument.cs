/*
 * Handles a BER SEQUENCE made of two required UTF8String fields in a fixed order,
 * u8sLineSourceName and then u8sPBXGroupName, followed by optional unknown extensions: it decodes,
 * encodes and prints the sequence. Decode resets the fields, reads both strings in that order, and
 * then collects the remaining elements into extElem1. Encode writes the parts in reverse order,
 * ending with the SEQUENCE header whose length covers everything written before it.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnLineGroupRemovedArgument : Asn1Type
    {
        public Asn1UTF8String u8sLineSourceName;
        public Asn1UTF8String u8sPBXGroupName;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnLineGroupRemovedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        public AsnMgmtOnLineGroupRemovedArgument(Asn1UTF8String u8sLineSourceName_, Asn1UTF8String u8sPBXGroupName_)
        {
            this.u8sLineSourceName = u8sLineSourceName_;
            this.u8sPBXGroupName = u8sPBXGroupName_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        /// <summary>
        /// The plain strings are wrapped in new Asn1UTF8String objects, and the resulting object is
        /// identical to the one built by the other constructor.
        /// </summary>
        public AsnMgmtOnLineGroupRemovedArgument(string u8sLineSourceName_, string u8sPBXGroupName_)
        {
            this.u8sLineSourceName = new Asn1UTF8String(u8sLineSourceName_);
            this.u8sPBXGroupName = new Asn1UTF8String(u8sPBXGroupName_);

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Clearing all three fields lets Decode start from a known empty state each time.
        /// </summary>
        public void Init()
        {
            this.u8sLineSourceName = null;
            this.u8sPBXGroupName = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength =
            explicitTagging ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

            Init();

            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder l1 = new IntHolder();

            // (0, 0, 12) is the universal primitive UTF8String tag. The first string found is
            // always u8sLineSourceName, and the decode throws if it is absent.
            if (context1.MatchElemTag(0, 0, 12, l1, false))
            {
                this.u8sLineSourceName = new Asn1UTF8String();
                this.u8sLineSourceName.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            // The second UTF8String becomes u8sPBXGroupName, and it is required as well.
            if (context1.MatchElemTag(0, 0, 12, l1, false))
            {
                this.u8sPBXGroupName = new Asn1UTF8String();
                this.u8sPBXGroupName.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A third UTF8String where extensions would start is rejected as out of order.
                if (tagByte.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                this.extElem1 = new Asn1OpenExt();
                // Every element left in the sequence length, whatever its tag, is added to
                // extElem1.
                while (!context1.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else { this.extElem1 = null; }

            // An end-of-contents tag is matched only for an explicitly tagged decode that reported
            // a length of -9999.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // Because the header is prepended, the parts are written backwards: the extension
            // first, then u8sPBXGroupName, then u8sLineSourceName. This gives the same on-wire
            // order that Decode reads.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // Both strings must be non-null before Encode. For example, contents of 5 and 7 bytes,
            // each with a one-byte tag and a one-byte length, total 16, and an explicit header
            // brings this to 18.
            encodeLength = this.u8sPBXGroupName.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.u8sLineSourceName.Encode(buffer, true);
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

            // Each string that is present is printed one level deeper, and null ones are left out.
            if (this.u8sLineSourceName != null) this.u8sLineSourceName.Print(_out, "u8sLineSourceName", _level + 1);
            if (this.u8sPBXGroupName != null) this.u8sPBXGroupName.Print(_out, "u8sPBXGroupName", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
