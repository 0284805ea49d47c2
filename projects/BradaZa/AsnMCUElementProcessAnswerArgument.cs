using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// This class represents the ASN.1 type MCUElementProcessAnswerArgument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMCUElementProcessAnswerArgument : Asn1Type
    {
        public AsnMCUElementProcessAnswerArgument() {
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementProcessAnswerArgument using given values.
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="sdpAnswer_">sdpAnswer_ required value</param>
        public AsnMCUElementProcessAnswerArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
                                                  Asn1UTF8String sdpAnswer_) {
            pipelineID = pipelineID_;
            elementID = elementID_;
            sdpAnswer = sdpAnswer_;
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementProcessAnswerArgument using given values.
        /// </summary>
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="sdpAnswer_">sdpAnswer_ required value</param>
        public AsnMCUElementProcessAnswerArgument(string pipelineID_, string elementID_, string sdpAnswer_) {
            pipelineID = new Asn1UTF8String (pipelineID_);
            elementID = new Asn1UTF8String (elementID_);
            sdpAnswer = new Asn1UTF8String (sdpAnswer_);

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize all optional members with null
        public void Init ()
        {
                pipelineID = null;
                elementID = null;
                sdpAnswer = null;
                extElem1 = null;
        }

        public Asn1UTF8String pipelineID;
        public Asn1UTF8String elementID;
        public Asn1UTF8String sdpAnswer;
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
            // caller supplies the implicit length.
            int totalLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            // Resetting members first keeps a reused instance from holding values of an earlier
            // decode.
            Init ();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

            IntHolder len = new IntHolder();
            // All three required members share the universal UTF8String tag (0, 0, 12), so only
            // their order tells them apart; a missing one throws.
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

            if (context.MatchElemTag (0, 0, 12, len, false)) {
                sdpAnswer = new Asn1UTF8String ();
                sdpAnswer.Decode (buffer, true, len.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            // Bytes left after the three strings are kept as extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A fourth UTF8String here would be a repeated or misordered member, so it is
                // refused as an ordering error.
                if (tag.Equals((short)0, (short)0, 12)) throw new Asn1SeqOrderException();

                this.extElem1 = new Asn1OpenExt();

                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;

            // Indefinite length (-9999) leaves end-of-contents octets to be consumed after the
            // members.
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
            // The buffer is written backwards, so members are encoded in reverse of their wire
            // order.
            int totalLength = 0;
            int len;

            if (this.extElem1 != null)
            {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }

            // sdpAnswer, elementID and pipelineID are required and encoded without null checks;
            // any unset one makes encoding throw.
            len = sdpAnswer.Encode(buffer, true);
            totalLength += len;

            len = elementID.Encode(buffer, true);
            totalLength += len;

            len = pipelineID.Encode(buffer, true);
            totalLength += len;

            if (explicitTagging)
            {
                // The SEQUENCE header goes last so it can cover the total length of the members.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
            }
            return totalLength;

        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");


            if (pipelineID != null) {
                pipelineID.Print(_out, "pipelineID", _level + 1);
            }

            if (elementID != null) {
                elementID.Print(_out, "elementID", _level + 1);
            }

            if (sdpAnswer != null) {
                sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } //End class AsnMCUElementProcessAnswerArgument
}//End Namespace
