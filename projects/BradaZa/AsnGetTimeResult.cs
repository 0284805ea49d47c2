/*
 * Encodes and decodes the time request result as a BER SEQUENCE: a required AsnSystemTime value,
 * then optional extension data. Decode resets both fields, reads the time element tagged as a
 * universal REAL, and sweeps any leftover content into extElem1. Encode writes the extension, the
 * time, and the optional header in that order and returns the byte count.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetTimeResult : Asn1Type {
        /// <summary>
        /// Required time value. Decode throws when it is missing, and Encode uses it without a null
        /// check.
        /// </summary>
        public AsnSystemTime stSystemtime;
        /// <summary>
        /// Elements after the time value, kept and written back by Encode; null if none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetTimeResult() {
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public AsnGetTimeResult
         (AsnSystemTime stSystemtime_) {
            stSystemtime = stSystemtime_;
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        /// <summary>
        /// Builds the AsnSystemTime from a double, so the time can be given as a plain number.
        /// </summary>
        public AsnGetTimeResult
         (double stSystemtime_) {
            stSystemtime = new AsnSystemTime(stSystemtime_);
            SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
        }

        public void Init()
        {
            stSystemtime = null;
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

            // Starts from empty fields so that values from a prior decode cannot leak through.
            Init();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, bufInitialByteCount);

            IntHolder openLen = new IntHolder();

            // The tag triple 0, 0, 9 means universal class, primitive form, number 9, which is a
            // REAL. The matched length bounds the nested decode.
            if (context.MatchElemTag(0, 0, 9, openLen, false)) {
                stSystemtime = new AsnSystemTime();
                stSystemtime.Decode(buffer, true, openLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Any bytes left in the sequence are extension data. A second REAL at this point
            // raises Asn1SeqOrderException.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 9))
                    throw new Asn1SeqOrderException();

                extElem1 = new Asn1OpenExt();

                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else {
                extElem1 = null;
            }

            // When MatchTag returned -9999, the closing end-of-contents tag still has to be read,
            // and this reads it.
            if (explicitTagging && bufInitialByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
           int totalEncodeLen = 0;
           int _seqComponentEncodeLen;
           // Parts go out in reverse of their decode order with the SEQUENCE header last. For
           // example, a 10-byte time element and no extension give 10, or 12 with the tag and
           // one-byte length added.
           if (extElem1 != null) {
               _seqComponentEncodeLen = extElem1.Encode(buffer, false);
               totalEncodeLen += _seqComponentEncodeLen;
           }

           /* encode datatype */
           _seqComponentEncodeLen = stSystemtime.Encode(buffer, true);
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

            if (stSystemtime != null) {
                stSystemtime.Print(_out, "stSystemtime", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }
    }

}
