/*
 * Converts an argument that holds three required AsnListeningInterfaceStatusList components,
 * statusesAdded, statusesUpdated and statusesRemoved in that wire order, plus optional unknown
 * extensions, to and from a BER SEQUENCE, and prints it. Decode resets the fields and requires
 * each list in turn, failing on the first one that is absent. It then gathers the remaining
 * elements into extElem1. Encode writes the extension and the three lists in reverse order before
 * adding the SEQUENCE header, so the bytes come out in the order Decode expects.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
    public class AsnMgmtOnListenInterfaceStatusesChangedEventArgument : Asn1Type
    {
        public AsnListeningInterfaceStatusList statusesAdded;
        public AsnListeningInterfaceStatusList statusesUpdated;
        public AsnListeningInterfaceStatusList statusesRemoved;
        public Asn1OpenExt extElem1 = null;

        public AsnMgmtOnListenInterfaceStatusesChangedEventArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }
        /// <summary>
        /// All three lists are stored as given. Encode later dereferences each one, so none of them
        /// may be null when encoding.
        /// </summary>
        public AsnMgmtOnListenInterfaceStatusesChangedEventArgument(AsnListeningInterfaceStatusList statusesAdded_, AsnListeningInterfaceStatusList statusesUpdated_, AsnListeningInterfaceStatusList statusesRemoved_)
        {
            this.statusesAdded = statusesAdded_;
            this.statusesUpdated = statusesUpdated_;
            this.statusesRemoved = statusesRemoved_;

            this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);

        }

        /// <summary>
        /// Clearing the fields means a decode that fails partway through leaves unread lists as
        /// null rather than holding earlier data.
        /// </summary>
        public void Init()
        {
            this.statusesAdded = null;
            this.statusesUpdated = null;
            this.statusesRemoved = null;
            this.extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLength =
            explicitTagging ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);

            Init();

            Asn1BerDecodeContext context1 = new Asn1BerDecodeContext(buffer, totalLength);

            IntHolder l1 = new IntHolder();

            // Each list is expected as a universal constructed SEQUENCE (0, 32, 16). The lists are
            // told apart only by their position: the first becomes statusesAdded.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.statusesAdded = new AsnListeningInterfaceStatusList();
                this.statusesAdded.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            // The second SEQUENCE becomes statusesUpdated. If only one list is present, the decode
            // throws here.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.statusesUpdated = new AsnListeningInterfaceStatusList();
                this.statusesUpdated.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            // The third SEQUENCE becomes statusesRemoved. It is required as well.
            if (context1.MatchElemTag(0, 32, 16, l1, false))
            {
                this.statusesRemoved = new AsnListeningInterfaceStatusList();
                this.statusesRemoved.Decode(buffer, true, l1.mValue);
            }
            else { throw new Asn1MissingRequiredException(buffer); }

            if (context1.Expired() == false)
            {
                Asn1Tag tagByte = buffer.PeekTag();

                // A fourth SEQUENCE where extensions would start is rejected as out of order
                // instead of being stored as an extension.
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

            // This matches the end-of-contents tag when the explicitly matched header length was
            // -9999.
            if (explicitTagging && totalLength == -9999)
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLength = 0;
            int encodeLength;

            // The buffer is filled from the end, so the parts are written from last to first: the
            // extension, then statusesRemoved, statusesUpdated and statusesAdded.
            if (this.extElem1 != null) {
	            encodeLength = this.extElem1.Encode(buffer,false);
                totalLength += encodeLength;
            }
            // For example, lists of 10, 6 and 4 bytes with no extension give 20 bytes of content.
            // Explicit tagging adds a one-byte tag and a one-byte length, so Encode returns 22.
            encodeLength = this.statusesRemoved.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.statusesUpdated.Encode(buffer, true);
            totalLength += encodeLength;
            encodeLength = this.statusesAdded.Encode(buffer, true);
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

            // Lists that are present are printed in wire order, one level deeper, and null ones
            // are skipped.
            if (this.statusesAdded != null) this.statusesAdded.Print(_out, "statusesAdded", _level + 1);
            if (this.statusesUpdated != null) this.statusesUpdated.Print(_out, "statusesUpdated", _level + 1);
            if (this.statusesRemoved != null) this.statusesRemoved.Print(_out, "statusesRemoved", _level + 1);
            if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
}//end namespace
