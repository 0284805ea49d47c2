/*
 * Holds the task entry count request argument as a BER SEQUENCE: one required findOptions element,
 * then optional extension data. Decode clears the fields, reads findOptions, and gathers any bytes
 * left within the sequence into extElem1. Encode writes the same parts in reverse order and
 * returns the byte count. Print writes an indented, nested text dump that skips null fields.
 */
namespace BradaZa {
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;


    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetTaskEntryCountArgument : Asn1Type {
        /// <summary>
        /// Required element. Decode throws if it is missing, and Encode dereferences it without a
        /// null check, so it must be set before encoding.
        /// </summary>
        public AsnNetDatabaseTaskFindOptions findOptions;
        /// <summary>
        /// Unrecognized trailing elements, kept so that Encode writes them back out. It is null
        /// when the sequence ends right after findOptions.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnGetTaskEntryCountArgument() {
            SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
        }

        public AsnGetTaskEntryCountArgument
            (AsnNetDatabaseTaskFindOptions findOptions_) 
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

            // Clearing first stops a reused instance from keeping values from an earlier decode.
            Init();

            Asn1BerDecodeContext context = 
                new Asn1BerDecodeContext(buffer, bufInitialByteCount);

            IntHolder openLen = new IntHolder();

            // The tag triple 0, 32, 16 means universal class, constructed form, number 16, which
            // is a SEQUENCE.
            if (context.MatchElemTag(0, 32, 16, openLen, false)) {
                findOptions = new AsnNetDatabaseTaskFindOptions();
                findOptions.Decode(buffer, true, openLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            }

            // Anything still inside the length is extension data. A further SEQUENCE tag is
            // rejected as out of order.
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

            // When MatchTag gave -9999, the sequence is closed by an end-of-contents tag, and this
            // consumes it.
            if (explicitTagging && bufInitialByteCount == -9999) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
           int totalEncodeLen = 0;
           int _seqComponentEncodeLen;
           // Parts are written in reverse of decode order with the header last. For example, a
           // 10-byte findOptions and no extension give 10 bytes; explicit tagging then adds one
           // tag byte and one length byte, returning 12.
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
