/*
 * Holds one BER SEQUENCE made of three required UTF8 strings, five optional context-tagged
 * components ([1] sdpOffer through [5] cryptoSuite) and an open extension holder for trailing
 * unknown components. Decode resets every field with Init, then matches components strictly in
 * declaration order. Encode visits the same fields in reverse and writes each tag only after its
 * content length is known, which matches an encode buffer that grows from the back. Print dumps
 * whichever fields are set, one nesting level deeper than the caller.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
    /// <summary>
    /// This class represents the ASN.1 type MCUElementRenegotiateArgument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnMCUElementRenegotiateArgument : Asn1Type
    {
        /// <summary>
        /// Leaves every field null; pipelineID, elementID and elementtype must be assigned before
        /// Encode, which calls them without a null check and would throw a NullReferenceException.
        /// </summary>
        public AsnMCUElementRenegotiateArgument() {
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementRenegotiateArgument using given values.
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="elementtype_">elementtype_ required value</param>
        /// <param name="sdpOffer_">sdpOffer_ optional value</param>
        /// <param name="iceServers_">iceServers_ optional value</param>
        /// <param name="codecs_">codecs_ optional value</param>
        /// <param name="ports_">ports_ optional value</param>
        /// <param name="cryptoSuite_">cryptoSuite_ optional value</param>
        public AsnMCUElementRenegotiateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
                                                Asn1UTF8String elementtype_, Asn1UTF8String sdpOffer_,
                                                AsnIceServerList iceServers_, AsnConfigCodecList codecs_,
                                                AsnConfigPorts ports_, Asn1Integer cryptoSuite_) {
            // Stores the given references as they are; any optional argument passed as null is
            // simply left out by Encode.
            pipelineID = pipelineID_;
            elementID = elementID_;
            elementtype = elementtype_;
            sdpOffer = sdpOffer_;
            iceServers = iceServers_;
            codecs = codecs_;
            ports = ports_;
            cryptoSuite = cryptoSuite_;
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementRenegotiateArgument using given values.
        /// </summary>
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="elementtype_">elementtype_ required value</param>
        public AsnMCUElementRenegotiateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_,
                                                Asn1UTF8String elementtype_) {
            pipelineID = pipelineID_;
            elementID = elementID_;
            elementtype = elementtype_;

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize AsnMCUElementRenegotiateArgument using given values. String variant.
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="elementtype_">elementtype_ required value</param>
        /// <param name="sdpOffer_">sdpOffer_ optional value</param>
        /// <param name="iceServers_">iceServers_ optional value</param>
        /// <param name="codecs_">codecs_ optional value</param>
        /// <param name="ports_">ports_ optional value</param>
        /// <param name="cryptoSuite_">cryptoSuite_ optional value</param>
        public AsnMCUElementRenegotiateArgument(string pipelineID_, string elementID_,
                                                string elementtype_, string sdpOffer_,
                                                AsnIceServerList iceServers_, AsnConfigCodecList codecs_,
                                                AsnConfigPorts ports_, long cryptoSuite_) {
            // Each string is wrapped, so sdpOffer and cryptoSuite are never null after this
            // constructor and Encode always emits their [1] and [5] elements; use the
            // Asn1UTF8String overload with nulls to leave them out.
            pipelineID = new Asn1UTF8String (pipelineID_);
            elementID = new Asn1UTF8String (elementID_);
            elementtype = new Asn1UTF8String (elementtype_);
            sdpOffer = new Asn1UTF8String (sdpOffer_);
            iceServers = iceServers_;
            codecs = codecs_;
            ports = ports_;
            cryptoSuite = new Asn1Integer (cryptoSuite_);
        
            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }


        /// <summary>
        /// Initialize a AsnMCUElementRenegotiateArgument using given values. String variant.
        /// </summary>
        /// <param name="pipelineID_">pipelineID_ required value</param>
        /// <param name="elementID_">elementID_ required value</param>
        /// <param name="elementtype_">elementtype_ required value</param>
        public AsnMCUElementRenegotiateArgument(string pipelineID_, string elementID_, string elementtype_) {
            // Optional members stay null here, so only the three required strings and the SEQUENCE
            // header are encoded.
            pipelineID = new Asn1UTF8String (pipelineID_);
            elementID = new Asn1UTF8String (elementID_);
            elementtype = new Asn1UTF8String (elementtype_);

            SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// Initialize all optional members with null
        public void Init ()
        {
                // Called at the start of Decode so values from an earlier decode of this instance
                // cannot survive into the new one.
                pipelineID = null;
                elementID = null;
                elementtype = null;
                sdpOffer = null;
                iceServers = null;
                codecs = null;
                ports = null;
                cryptoSuite = null;
                extElem1 = null;
        }

        public Asn1UTF8String pipelineID;
        public Asn1UTF8String elementID;
        public Asn1UTF8String elementtype;
        public Asn1UTF8String sdpOffer;
        public AsnIceServerList iceServers;
        public AsnConfigCodecList codecs;
        public AsnConfigPorts ports;
        public Asn1Integer cryptoSuite;
        /// <summary>
        /// Collects every component found after cryptoSuite; null when the sequence ends right
        /// after the known fields.
        /// </summary>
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
            // With explicit tagging the SEQUENCE tag is read here and its length returned;
            // otherwise the caller supplies the length. A value of -9999 marks an indefinite
            // length, which is closed by the EOC match at the end.
            int totalLen = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init ();
            // The context limits tag matching to this sequence's content, so Expired becomes true
            // once totalLen bytes (or the end marker) are reached.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);

            IntHolder len = new IntHolder();
            // Tag 0,0,12 is the universal primitive UTF8String tag; the three required strings
            // carry it in fixed order, and a mismatch at any of them throws
            // Asn1MissingRequiredException.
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
                elementtype = new Asn1UTF8String ();
                elementtype.Decode (buffer, true, len.mValue);
            }
            else throw new Asn1MissingRequiredException (buffer);

            // Optional components use context-specific implicit tags, so the inner Decode is
            // called with explicitTagging false and the length already read by MatchElemTag.
            if (context.MatchElemTag (128, 0, 1, len, true)) {
                sdpOffer = new Asn1UTF8String ();
                sdpOffer.Decode (buffer, false, len.mValue);
            }

            // Tag [2] has the constructed bit 32 set; when its length came back as -9999 the
            // content was indefinite, so its closing EOC must be consumed here before the next tag
            // is matched.
            if (context.MatchElemTag (128, 32, 2, len, true)) {
                iceServers = new AsnIceServerList ();
                iceServers.Decode (buffer, false, len.mValue);
                if (len.mValue == -9999) MatchTag (buffer, Asn1Tag.EOC);
            }

            if (context.MatchElemTag (128, 32, 3, len, true)) {
                codecs = new AsnConfigCodecList ();
                codecs.Decode (buffer, false, len.mValue);
                if (len.mValue == -9999) MatchTag (buffer, Asn1Tag.EOC);
            }

            if (context.MatchElemTag (128, 32, 4, len, true)) {
                ports = new AsnConfigPorts ();
                ports.Decode (buffer, false, len.mValue);
                if (len.mValue == -9999) MatchTag (buffer, Asn1Tag.EOC);
            }

            // cryptoSuite is a primitive [5] integer, so unlike [2] to [4] no EOC follows it.
            if (context.MatchElemTag (128, 0, 5, len, true)) {
                cryptoSuite = new Asn1Integer ();
                cryptoSuite.Decode (buffer, false, len.mValue);
            }

            // Leftover bytes after the last known component are treated as extension data.
            if (!context.Expired())
            {
                Asn1Tag tag = buffer.PeekTag();
                // A known tag here means fields arrived out of order. Example: if codecs [3]
                // precedes sdpOffer [1], the [1] check fails, [3] is matched, [4] and [5] fail,
                // and peeking the remaining [1] tag throws Asn1SeqOrderException.
                if (tag.Equals((short)0, (short)0, 12) || tag.Equals((short)128, (short)0, 1) || tag.Equals((short)128, (short)32, 2) || tag.Equals((short)128, (short)32, 3) || tag.Equals((short)128, (short)32, 4) || tag.Equals((short)128, (short)0, 5)) throw new Asn1SeqOrderException();

                this.extElem1 = new Asn1OpenExt();

                // Every remaining component is consumed until the context ends, so extElem1 can
                // hold several of them.
                while (!context.Expired())
                {
                    this.extElem1.DecodeComponent(buffer);
                }
            }
            else this.extElem1 = null;

            // An explicitly tagged sequence of indefinite length ends with an EOC that must be
            // read so the buffer is left after this value.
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
            // totalLength sums content and header bytes so the SEQUENCE header can state the exact
            // content length.
            int totalLength = 0;
            int len;

            // Extensions come last on the wire, so they are written first into the back-filled
            // buffer.
            if (this.extElem1 != null)
            {
                len = this.extElem1.Encode(buffer, false);
                totalLength += len;
            }

            if (cryptoSuite != null)
            {
                len = cryptoSuite.Encode(buffer, false);
                totalLength += len;
                // The [5] tag and length replace the integer's universal tag, which is why the
                // content was encoded with explicitTagging false just above.
                totalLength += buffer.EncodeTagAndLength (128, 0, 5, len);
            }

            if (ports != null)
            {
                len = ports.Encode(buffer, false);
                totalLength += len;
                // Constructed context tag 128,32,4 mirrors the tag matched in Decode; changing one
                // side without the other breaks round-tripping.
                totalLength += buffer.EncodeTagAndLength (128, 32, 4, len);
            }

            if (codecs != null)
            {
                len = codecs.Encode(buffer, false);
                totalLength += len;
                totalLength += buffer.EncodeTagAndLength (128, 32, 3, len);
            }

            if (iceServers != null)
            {
                len = iceServers.Encode(buffer, false);
                totalLength += len;
                totalLength += buffer.EncodeTagAndLength (128, 32, 2, len);
            }

            if (sdpOffer != null)
            {
                len = sdpOffer.Encode(buffer, false);
                totalLength += len;
                totalLength += buffer.EncodeTagAndLength (128, 0, 1, len);
            }

            // Required strings are encoded with their own universal UTF8String tag
            // (explicitTagging true), matching the 0,0,12 checks in Decode.
            len = elementtype.Encode(buffer, true);
            totalLength += len;

            len = elementID.Encode(buffer, true);
            totalLength += len;

            len = pipelineID.Encode(buffer, true);
            totalLength += len;

            if (explicitTagging)
            {
                // The SEQUENCE header is added only for explicit tagging; with implicit tagging an
                // enclosing type writes its own tag around this content.
                totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
            }
            // Returns content plus header bytes, so a caller applying its own tag can use this
            // value as the length.
            return totalLength;

        }

        /// <summary>
        /// Null fields are skipped, so an unset required field is silently missing from the output
        /// rather than causing an error.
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

            if (elementtype != null) {
                elementtype.Print(_out, "elementtype", _level + 1);
            }

            if (sdpOffer != null) {
                sdpOffer.Print(_out, "sdpOffer", _level + 1);
            }

            if (iceServers != null) {
                iceServers.Print(_out, "iceServers", _level + 1);
            }

            if (codecs != null) {
                codecs.Print(_out, "codecs", _level + 1);
            }

            if (ports != null) {
                ports.Print(_out, "ports", _level + 1);
            }

            if (cryptoSuite != null) {
                cryptoSuite.Print(_out, "cryptoSuite", _level + 1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    } //End class AsnMCUElementRenegotiateArgument
}//End Namespace
