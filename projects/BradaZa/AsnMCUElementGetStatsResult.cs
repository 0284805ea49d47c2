using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// This class represents the ASN.1 type MCUElementGetStatsResult.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMCUElementGetStatsResult : Asn1Type
    {
        public AsnMCUElementGetStatsResult() {
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementGetStatsResult using given values.
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="statsAnswer_">statsAnswer_ optional value</param>
        public AsnMCUElementGetStatsResult(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
                                           Asn1UTF8String statsAnswer_) {
            pipelineID = pipelineID_;
            elementID = elementID_;
            statsAnswer = statsAnswer_;
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementGetStatsResult using given values.
        /// </summary>
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        public AsnMCUElementGetStatsResult(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_) {
            pipelineID = pipelineID_;
            elementID = elementID_;

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementGetStatsResult using given values. String variant.
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="statsAnswer_">statsAnswer_ optional value</param>
        public AsnMCUElementGetStatsResult(string pipelineID_, string elementID_,
                                           string statsAnswer_) {
            pipelineID = new Asn1UTF8String (pipelineID_);
            elementID = new Asn1UTF8String (elementID_);
            statsAnswer = new Asn1UTF8String (statsAnswer_);
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementGetStatsResult using given values. String variant.
        /// </summary>
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        public AsnMCUElementGetStatsResult(string pipelineID_, string elementID_) {
            pipelineID = new Asn1UTF8String (pipelineID_);
            elementID = new Asn1UTF8String (elementID_);

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize all optional members with null
        public void Init ()
        {
                pipelineID = null;
                elementID = null;
                statsAnswer = null;
                extElem1 = null;
        }

        public Asn1UTF8String pipelineID;
        public Asn1UTF8String elementID;
        public Asn1UTF8String statsAnswer;
        public Asn1OpenExt extElem1;

        /// <summary>
        /// BER Decoder
        /// </summary>
        /// <param name="buffer">Decoding input buffer.</param>
        /// <param name="explicitTagging">Tag controlling flag.</param>
        /// <param name="implicitLength">Passed to inner decode methods for implicit length (if set to values > -1)</param>
        /// <exception cref="Asn1Exception">Caused by the buffer overrun.</exception>
        public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            // The outer SEQUENCE tag is matched only when tagging is explicit; otherwise the
            // caller has already read the tag and passes its length in.
            int totalLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing every member first means a reused instance never keeps values from an
            // earlier decode when an optional element is absent.
            Init ();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

            IntHolder len = new IntHolder();
            // Tag (0, 0, 12) is the universal UTF8String tag; both required strings carry it, so
            // they are told apart only by their order.
            if (context.MatchElemTag (0, 0, 12, len, false)) {
                pipelineID = new Asn1UTF8String ();
                pipelineID.Decode (buffer, true, len.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            if (context.MatchElemTag (0, 0, 12, len, false)) {
                elementID = new Asn1UTF8String ();
                elementID.Decode (buffer, true, len.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            // statsAnswer is optional and implicitly tagged as context tag 0, so its content is
            // decoded without its own UTF8String tag (explicitTagging false).
            if (context.MatchElemTag (128, 0, 0, len, true)) {
                statsAnswer = new Asn1UTF8String ();
                statsAnswer.Decode (buffer, false, len.mValue);
            }

            // Anything left in the sequence after the known members is kept as extension data
            // rather than rejected.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A known member's tag showing up here means the members arrived out of order,
                // which is refused rather than stored as an extension.
                if (tag.Equals((short)0, (short)0, 12) || tag.Equals((short)128, (short)0, 0)) throw new Asn1SeqOrderException();

                this.extElem1 = new Asn1OpenExt();

                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;

            // A length of -9999 marks indefinite-length encoding, so the closing end-of-contents
            // octets must still be consumed.
            if (explicitTagging && totalLen == -9999) 
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
        }
    
        /// <summary>
        /// BER encoder
        /// </summary>
        /// <param name="buffer">BerEncoding output buffer.</param>
        /// <param name="explicitTagging">Tag controlling flag.</param>
        /// <returns>Length in bytes of BER encoded type</returns>
        /// <exception cref="Asn1Exception">Caused by the buffer overrun.</exception>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            // The BER buffer is filled from the end backwards, so members are encoded in reverse
            // order: extensions first, pipelineID last.
            int totalLength = 0;
            int len;

            if (this.extElem1 != null)
            {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }

            // The optional member gets its context tag 0 written after its content, which places
            // it in front because the buffer grows backwards.
            if (statsAnswer != null)
            {
                len = statsAnswer.Encode(buffer, false);
                totalLength += len;
                totalLength += buffer.EncodeTagAndLength (128, 0, 0, len);
            }

            // The required members are not checked for null; encoding before they are set will
            // throw.
            len = elementID.Encode(buffer, true);
            totalLength += len;

            len = pipelineID.Encode(buffer, true);
            totalLength += len;

            if (explicitTagging)
            {
                // The SEQUENCE header wraps the summed length of all members written so far, so it
                // must come last.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
            }
            return totalLength;

        }

        /// <summary>
        /// Prints only the members that are set, one indent level deeper than the enclosing braces.
        /// </summary>
        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (pipelineID != null) {
                pipelineID.Print(_out, "pipelineID", _level + 1);
            }

            if (elementID != null) {
                elementID.Print(_out, "elementID", _level + 1);
            }

            if (statsAnswer != null) {
                statsAnswer.Print(_out, "statsAnswer", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } //End class AsnMCUElementGetStatsResult
}//End Namespace
