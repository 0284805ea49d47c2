/*
 * Encodes and decodes the extended task entry count argument as a BER SEQUENCE: a required
 * AsnNetDatabaseTaskFindOptionsEx element, then optional extension data. Decode resets both
 * fields, requires the SEQUENCE-tagged findOptions, and collects all later bytes in the sequence
 * into extElem1. Encode emits extension data, then findOptions, then the optional header, and
 * returns the total length.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetTaskEntryCountArgumentEx : Asn1Type {
        /// <summary>
        /// Must be non-null before Encode, which calls it directly. Decode throws
        /// Asn1MissingRequiredException when its tag is absent.
        /// </summary>
        public AsnNetDatabaseTaskFindOptionsEx findOptions;
        /// <summary>
        /// Holds any elements after findOptions and is re-emitted on encode; null when none are
        /// present.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetTaskEntryCountArgumentEx() {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnGetTaskEntryCountArgumentEx
            (AsnNetDatabaseTaskFindOptionsEx findOptions_) 
        {
            findOptions = findOptions_;
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            findOptions = null;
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

            // Resets both fields so that a failed or repeated decode starts empty.
            Init();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, bufInitialByteCount);

            IntHolder openLen = new IntHolder();

            // Universal, constructed, tag number 16 (SEQUENCE). The matched length limits how far
            // the nested decode reads.
            if (context.MatchElemTag(0, 32, 16, openLen, false)) {
                findOptions = new AsnNetDatabaseTaskFindOptionsEx();
                findOptions.Decode(buffer, true, openLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Leftover bytes go to the extension, but a second SEQUENCE at this point raises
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

            // The value -9999 from MatchTag means an end-of-contents tag must be read to finish
            // this sequence.
            if (explicitTagging && bufInitialByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
           int totalEncodeLen = 0;
           int _seqComponentEncodeLen;
           // Writing in reverse of decode order means the header added last comes first in the
           // output. For example, an 8-byte findOptions plus a 4-byte extension total 12, or 14
           // with explicit tagging.
           if (extElem1 != null) {
               _seqComponentEncodeLen = extElem1.Encode(buffer, false);
               totalEncodeLen += _seqComponentEncodeLen;
           }

           /* encode datatype */
           _seqComponentEncodeLen = findOptions.Encode(buffer, true);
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

            if (findOptions != null) {
                findOptions.Print(_out, "findOptions", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
