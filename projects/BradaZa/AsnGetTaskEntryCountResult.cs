/*
 * Encodes and decodes the task entry count result as a BER SEQUENCE: a required INTEGER count,
 * then optional extension data. Decode resets both fields, reads the INTEGER, and moves any
 * remaining content into extElem1. Encode writes the extension, then the count, then the optional
 * SEQUENCE header, and returns the byte count.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetTaskEntryCountResult : Asn1Type {
        /// <summary>
        /// Required count. Decode fails without it, and Encode calls it with no null check.
        /// </summary>
        public Asn1Integer iCount;
        /// <summary>
        /// Trailing unknown elements, carried through to Encode; null when nothing follows the
        /// count.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetTaskEntryCountResult() {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnGetTaskEntryCountResult
            (Asn1Integer iCount_) 
        {
            iCount = iCount_;
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        /// <summary>
        /// Wraps a plain long in an Asn1Integer, so callers need not build one.
        /// </summary>
        public AsnGetTaskEntryCountResult
            (long iCount_)
        {
            iCount = new Asn1Integer(iCount_);
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public void Init()
        {
            iCount = null;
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

            // Clears earlier values so that a reused result object carries nothing over.
            Init();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, bufInitialByteCount);

            IntHolder openLen = new IntHolder();

            // The tag triple 0, 0, 2 means universal class, primitive form, number 2, which is an
            // INTEGER. Its length is handed to the integer decoder.
            if (context.MatchElemTag(0, 0, 2, openLen, false)) {
                iCount = new Asn1Integer();
                iCount.Decode(buffer, true, openLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Remaining content is extension data. Another INTEGER here is rejected as out of
            // order rather than taken as an extension.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 2))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // A -9999 result from MatchTag means the sequence ends with an end-of-contents tag,
            // which is read off here.
            if (explicitTagging && bufInitialByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
           int totalEncodeLen = 0;
           int _seqComponentEncodeLen;
           // Output order is the reverse of decode order. For example, a count of 5 encodes as 3
           // bytes (tag, length, one value byte); explicit tagging adds 2 header bytes, so 5 is
           // returned.
           if (extElem1 != null) {
               _seqComponentEncodeLen = extElem1.Encode(buffer, false);
               totalEncodeLen += _seqComponentEncodeLen;
           }

           /* encode datatype */
           _seqComponentEncodeLen = iCount.Encode(buffer, true);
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

            if (iCount != null) {
                iCount.Print(_out, "iCount", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
