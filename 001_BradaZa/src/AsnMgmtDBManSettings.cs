/*
 * Encodes and decodes, in BER, a SEQUENCE holding one required INTEGER, iNetDBEnabled, followed by
 * any unknown extension components kept raw in extElem1. Decode clears the fields through Init,
 * reads the integer, then collects every remaining component inside the sequence length. Encode
 * writes the same parts in reverse order, because the header is written after the content. Print
 * dumps the set fields as an indented block. Every constructor registers the runtime key from
 * _UC_Server_Access_Protocol_ManagementValues.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnMgmtDBManSettings : Asn1Type {

        // initialization
        public AsnMgmtDBManSettings() {
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        public AsnMgmtDBManSettings(Asn1Integer iNetDBEnabled_) {
            iNetDBEnabled = iNetDBEnabled_;
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }
        /// <summary>
        /// Wraps a plain long in a new Asn1Integer and sets the key the same way as the other
        /// constructors.
        /// </summary>
        public AsnMgmtDBManSettings(long iNetDBEnabled_) {
            iNetDBEnabled = new Asn1Integer(iNetDBEnabled_);
            SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
        }

        // top-level element declarations
        public Asn1Integer iNetDBEnabled;

        /// <summary>
        /// Components that followed iNetDBEnabled in a received value, kept in encoded form; null
        /// when there were none, and Encode then writes nothing for it.
        /// </summary>
        public Asn1OpenExt extElem1;

        /// <summary>
        /// Resets both fields to null so that a reused instance keeps nothing from an earlier
        /// decode.
        /// </summary>
        public void Init()
        {
            iNetDBEnabled = null;
            extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // With explicit tagging the SEQUENCE header is consumed here and its length is used;
            // otherwise the caller has already read the tag and passes the length in.
            int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();

            // The context bounds reading to seqLen, so Expired reports when the sequence content
            // is used up.
            Asn1BerDecodeContext s = new Asn1BerDecodeContext(buffer, seqLen);
            IntHolder l = new IntHolder();

            // The INTEGER must come first; any other tag, or an empty sequence, raises
            // Asn1MissingRequiredException.
            if (s.MatchElemTag(0, 0, 2, l, false))
            {
                iNetDBEnabled = new Asn1Integer();
                iNetDBEnabled.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);

            if (!s.Expired())
            {
                Asn1Tag tag1 = buffer.PeekTag();
                // A second INTEGER right after the first is a repeated root element and is
                // reported as an ordering error rather than taken as an extension.
                if (tag1.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();
                // Every further component up to the end of the sequence is stored, unparsed, in
                // extElem1.
                while (!s.Expired())
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
                extElem1 = null;

            // An indefinite-length sequence ends with an end-of-contents marker, which must be
            // consumed so that the buffer is left just past this value.
            if (explicitTagging && (seqLen == Asn1Type.UNKNOWN_LENGTH))
            {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the byte count written; iNetDBEnabled must be set, since it is encoded
        /// unconditionally. Example: value 1 with no extensions gives 3 bytes (tag, length, one
        /// content byte), and explicit tagging adds a 2-byte SEQUENCE header for 5.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalLen = 0;
            int enclen;

            // Extensions go first because the header is added after the content, so the buffer
            // fills toward the front and the last part written ends up first.
            if (extElem1 != null)
            {
                // Passes false because the stored components already carry their own tags.
                enclen = extElem1.Encode(buffer, false);
                totalLen += enclen;
            }

            enclen = iNetDBEnabled.Encode(buffer, true);
            totalLen += enclen;
            

            if (explicitTagging)
            {
                // The header length covers all the content written above, so the header must come
                // last.
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }

            return totalLen;
        }

        public override void Print(TextWriter _out, String _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (iNetDBEnabled != null) iNetDBEnabled.Print(_out, "iNetDBEnabled", _level + 1);

            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    } // end of sequence AsnMgmtDBManSettings

}
