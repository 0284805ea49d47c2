/*
 * Encodes and decodes, in BER, a SEQUENCE with one required UTF8String, u8sLocationID, followed by
 * optional extension components kept unparsed in extElem1. Decode clears the fields, reads the
 * string, and collects whatever remains in the sequence as extensions. Encode writes extensions
 * and then the ID backward before the header, returning the byte count. Print gives an indented
 * dump of the set fields.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDeleteLocationArgument : Asn1Type {

        // initialization
        public AsnMgmtDeleteLocationArgument() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDeleteLocationArgument(Asn1UTF8String u8sLocationID_) {
            u8sLocationID = u8sLocationID_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String.
        /// </summary>
        public AsnMgmtDeleteLocationArgument(String u8sLocationID_) {
            u8sLocationID = new Asn1UTF8String(u8sLocationID_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1UTF8String u8sLocationID;

        public Asn1OpenExt extElem1;

        /// <summary>
        /// Makes a decode into a reused object start with both fields null.
        /// </summary>
        public void Init()
        {
            u8sLocationID = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // The sequence length comes from the header read here under explicit tagging, or from
            // implicitLength otherwise.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // The location ID is required; a missing or differently tagged first element throws
            // Asn1MissingRequiredException.
            if (s.MatchElemTag(0, 0, 12, l, false))
            {
                u8sLocationID = new Asn1UTF8String();
                u8sLocationID.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A second UTF8String here is a duplicated root element and raises
                // Asn1SeqOrderException; any other tag begins the extensions.
                if (tag1.Equals(0, 0, 12))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Reads components until the context reaches the end of the sequence.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // Under indefinite length, the end-of-contents marker is read so the buffer ends right
            // after this value.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// u8sLocationID must be non-null, since it is encoded without a check. Example: an ID of 5
        /// ASCII characters takes 7 bytes, and explicit tagging adds a 2-byte header for 9.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            // Extensions are written before the ID because output builds backward, which puts them
            // after the ID on the wire.
            if (extElem1 != null)
            {
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }


            enclen = u8sLocationID.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // The header length equals the total of the content written above.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (u8sLocationID != null) u8sLocationID.Print(_out, "u8sLocationID", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDeleteLocationArgument

}
