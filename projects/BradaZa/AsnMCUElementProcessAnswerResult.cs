using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// This class represents the ASN.1 type MCUElementProcessAnswerResult.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMCUElementProcessAnswerResult : Asn1Type
    {
        public AsnMCUElementProcessAnswerResult() {
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementProcessAnswerResult using given values.
        /// <param name="sdpOffer_">sdpOffer_ optional value</param>
        public AsnMCUElementProcessAnswerResult(Asn1UTF8String sdpOffer_) {
            sdpOffer = sdpOffer_;
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementProcessAnswerResult using given values.
        /// </summary>
        /// <param name="sdpOffer_">sdpOffer_ optional value</param>
        public AsnMCUElementProcessAnswerResult(string sdpOffer_) {
            sdpOffer = new Asn1UTF8String (sdpOffer_);

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize all optional members with null
        public void Init ()
        {
                sdpOffer = null;
                extElem1 = null;
        }

        public Asn1UTF8String sdpOffer;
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
            // With explicit tagging the SEQUENCE tag is read here; otherwise the caller's implicit
            // length is used.
            int totalLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Clearing members first leaves sdpOffer null when it is absent, even on a reused
            // instance.
            Init ();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

            IntHolder len = new IntHolder();
            // sdpOffer is optional and implicitly tagged as context tag 2, so its content is
            // decoded without its own UTF8String tag.
            if (context.MatchElemTag (128, 0, 2, len, true)) {
                sdpOffer = new Asn1UTF8String ();
                sdpOffer.Decode (buffer, false, len.mValue);
            }

            // Remaining bytes become extension data; an empty sequence decodes to an instance with
            // every member null.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A second sdpOffer tag here is a repeated member and is refused as an ordering
                // error.
                if (tag.Equals((short)128, (short)0, 2)) throw new Asn1SeqOrderException();

                this.extElem1 = new Asn1OpenExt();

                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;

            // Indefinite length (-9999) still needs its end-of-contents octets matched.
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
            // Since every member is optional, encoding with nothing set yields only the SEQUENCE
            // header, or zero bytes without explicit tagging.
            int totalLength = 0;
            int len;

            if (this.extElem1 != null)
            {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }

            if (sdpOffer != null)
            {
                len = sdpOffer.Encode(buffer, false);
                totalLength += len;
                // The context tag 2 header is written after the content because the buffer fills
                // from the end.
                totalLength += buffer.EncodeTagAndLength (128, 0, 2, len);
            }

            if (explicitTagging)
            {
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
            }
            return totalLength;

        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (sdpOffer != null) {
                sdpOffer.Print(_out, "sdpOffer", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } //End class AsnMCUElementProcessAnswerResult
}//End Namespace
