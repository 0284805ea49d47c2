/*
 * Encodes and decodes the custom fields result as a BER SEQUENCE: a required
 * AsnUserDefinedCustomFields element, then optional extension data. Decode resets the fields,
 * requires the SEQUENCE-tagged custom fields, and puts any remaining content into extElem1. Encode
 * writes the extension, the custom fields, and the optional header in that order and returns the
 * total byte count.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetUserdefinedCustomFieldsResult : Asn1Type {
        /// <summary>
        /// Required element. Decode throws if it is absent, and Encode dereferences it without a
        /// null check.
        /// </summary>
        public AsnUserDefinedCustomFields customfields;
        /// <summary>
        /// Elements after the custom fields, written back by Encode; null when none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetUserdefinedCustomFieldsResult() {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public AsnGetUserdefinedCustomFieldsResult
            (AsnUserDefinedCustomFields customfields_) 
        {
            customfields = customfields_;
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }

        public void Init()
        {
            customfields = null;
            extElem1 = null;
        }

        public override void Decode
            (Asn1BerDecodeBuffer buffer, bool explicitTagging,
             int implicitLength)
        {
            int bufInitialByteCount = 
                (explicitTagging) ? 
                    MatchTag(buffer, Asn1Tag.SEQUENCE) : 
                    implicitLength;

            // Reset first so that a reused result keeps nothing from its last decode.
            Init();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, bufInitialByteCount);

            IntHolder openLen = new IntHolder();

            // The tag triple 0, 32, 16 means universal class, constructed form, number 16, which
            // is a SEQUENCE. The matched length limits the nested decode.
            if (context.MatchElemTag(0, 32, 16, openLen, false)) {
                customfields = new AsnUserDefinedCustomFields();
                customfields.Decode(buffer, true, openLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Extra content is extension data. A second SEQUENCE tag here raises
            // Asn1SeqOrderException.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 32, 16))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // When MatchTag gave -9999, the sequence is ended by an end-of-contents tag that must
            // be consumed.
            if (explicitTagging && bufInitialByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
           int totalEncodeLen = 0;
           int _seqComponentEncodeLen;
           // Written in reverse of decode order, with the header last. For example, a 20-byte
           // customfields and no extension give 20, or 22 with explicit tagging.
           if (extElem1 != null) {
               _seqComponentEncodeLen = extElem1.Encode(buffer, false);
               totalEncodeLen += _seqComponentEncodeLen;
           }

           /* encode datatype */
           _seqComponentEncodeLen = customfields.Encode(buffer, true);
           totalEncodeLen += _seqComponentEncodeLen;

           if (explicitTagging) {
                totalEncodeLen += buffer.EncodeTagAndLength
                    (Asn1Tag.SEQUENCE, totalEncodeLen);
            }

            return totalEncodeLen;
        }

        public override void Print
            (TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            if (customfields != null) {
                customfields.Print(_out, "customfields", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
