/*
 * Carries the request to create a media element and converts it to and from BER as an extensible
 * SEQUENCE. Two UTF8 strings are required, and five optional fields follow under context tags [1]
 * to [5]. Decode reads them in that order and gathers any leftover elements into an open-extension
 * holder. Encode writes the fields from last to first, because each tag and length follows its
 * contents in a buffer filled back to front, and it omits optional fields that are null.
 * pipelineID and elementtype must be set before Encode, since they are written without a null
 * check.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[ComVisible(false)]
public class AsnMCUCreateMediaElementArgument :  Asn1Type {

		/// <summary>
		/// Sentinel for indefinite-length form; when a decoded length equals it, an end-of-contents
		/// marker must be consumed after the contents.
		/// </summary>
		private const int IndefiniteLength = -9999;

		public Asn1UTF8String  pipelineID;
		public Asn1UTF8String  elementtype;
		public Asn1UTF8String  sdpOffer;
		public AsnIceServerList  iceServers;
		public AsnConfigCodecList  codecs;
		public AsnConfigPorts  ports;
		public Asn1Integer  cryptoSuite;
		/// <summary>
		/// Holds any elements found after the known fields; stays null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;

        public AsnMCUCreateMediaElementArgument() {
            this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);		
        }

        public AsnMCUCreateMediaElementArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementtype_, Asn1UTF8String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, Asn1Integer cryptoSuite_) {
            this.pipelineID = pipelineID_;
            this.elementtype = elementtype_;
            this.sdpOffer = sdpOffer_;
            this.iceServers = iceServers_;
            this.codecs = codecs_;
            this.ports = ports_;
            this.cryptoSuite = cryptoSuite_;
            this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        /// <summary>
        /// Sets only the two required strings; the five optional fields stay null and Encode omits
        /// them.
        /// </summary>
        public AsnMCUCreateMediaElementArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementtype_) {
            this.pipelineID = pipelineID_;
            this.elementtype = elementtype_;
            this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        public AsnMCUCreateMediaElementArgument(String pipelineID_, String elementtype_, String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, Int64 cryptoSuite_) {
            this.pipelineID = new Asn1UTF8String(pipelineID_);
            this.elementtype = new Asn1UTF8String(elementtype_);
            this.sdpOffer = new Asn1UTF8String(sdpOffer_);
            this.iceServers = iceServers_;
            this.codecs = codecs_;
            this.ports = ports_;
            this.cryptoSuite = new Asn1Integer(cryptoSuite_);
            this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        public AsnMCUCreateMediaElementArgument(String pipelineID_, String elementtype_) {
            this.pipelineID = new Asn1UTF8String(pipelineID_);
            this.elementtype = new Asn1UTF8String(elementtype_);
            this.SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
        }

        public void Init() {
            // Clears every field before a decode, so optional fields missing from the input stay
            // null instead of keeping earlier values.
            pipelineID = null; elementtype = null; sdpOffer = null; iceServers = null; codecs = null; ports = null; cryptoSuite = null; extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Explicit tagging matches the SEQUENCE tag here and takes its length; otherwise the
            // caller supplies the length of content whose tag it already read.
            int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext subBuffer = new Asn1BerDecodeContext(buffer, content_length);
            IntHolder elemLen  =new IntHolder();
            // Both required fields carry the same universal UTF8String tag (12), so only their
            // position tells them apart: pipelineID must come first and elementtype second.
            bool data_elem_tag_0 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false);
            if (data_elem_tag_0) {
                pipelineID=new Asn1UTF8String();
                pipelineID.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            bool data_elem_tag_1 = subBuffer.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, elemLen, false);
            if (data_elem_tag_1) {
                elementtype=new Asn1UTF8String();
                elementtype.Decode(buffer, true, elemLen.mValue);
            }
            else {
                throw new Asn1MissingRequiredException(buffer);
            };
            // sdpOffer is a UTF8 string under context primitive tag [1], decoded with
            // explicitTagging false so the context tag replaces the string's own tag. A primitive
            // element always has a definite length, so no end-of-contents check follows.
            bool data_elem_tag_2 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, elemLen, true);
            if (data_elem_tag_2) {
                sdpOffer=new Asn1UTF8String();
                sdpOffer.Decode(buffer, false, elemLen.mValue);
            };
            // The constructed context fields [2] to [4] may use indefinite length. Because the
            // inner Decode is not explicitly tagged, it does not consume the end-of-contents
            // marker, so each of these blocks does.
            bool data_elem_tag_3 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 2, elemLen, true);

            if (data_elem_tag_3) {
                iceServers=new AsnIceServerList();
                iceServers.Decode(buffer, false, elemLen.mValue);
                if (elemLen.mValue == IndefiniteLength) {
                    MatchTag(buffer, Asn1Tag.EOC); 
                }
            };
            bool data_elem_tag_4 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 3, elemLen, true);

            if (data_elem_tag_4) {
                codecs=new AsnConfigCodecList();
                codecs.Decode(buffer, false, elemLen.mValue);
                if (elemLen.mValue == IndefiniteLength) {
                    MatchTag(buffer, Asn1Tag.EOC); 
                }
            };
            bool data_elem_tag_5 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.CONS, 4, elemLen, true);

            if (data_elem_tag_5) {
                ports=new AsnConfigPorts();
                ports.Decode(buffer, false, elemLen.mValue);
                if (elemLen.mValue == IndefiniteLength) {
                    MatchTag(buffer, Asn1Tag.EOC); 
                }
            };
            // cryptoSuite is an INTEGER under context primitive tag [5] and is decoded the same
            // way as sdpOffer.
            bool data_elem_tag_6 = subBuffer.MatchElemTag(Asn1Tag.CTXT, Asn1Tag.PRIM, 5, elemLen, true);
            if (data_elem_tag_6) {
                cryptoSuite=new Asn1Integer();
                cryptoSuite.Decode(buffer, false, elemLen.mValue);
            };
            if (! subBuffer.Expired()) {
                Asn1Tag next_elem_tag = buffer.PeekTag();
                // A leftover tag that belongs to a root field is rejected as out of order. A third
                // UTF8String after elementtype, for example, raises the exception instead of being
                // kept as an extension.
                if ((next_elem_tag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 1)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 2)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 3)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.CONS, 4)) || 
					 (next_elem_tag.Equals(Asn1Tag.CTXT, Asn1Tag.PRIM, 5))) {
                        throw new Asn1SeqOrderException();
                };
                extElem1 =new Asn1OpenExt();
                // Every remaining element is collected until the bounded content is used up.
                while (false == subBuffer.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else { extElem1=null; };

            // An explicitly tagged sequence in indefinite form needs its closing end-of-contents
            // marker consumed here.
            if (explicitTagging && (content_length == IndefiniteLength)) { 
                MatchTag(buffer, Asn1Tag.EOC); 
            }
        }

        /// <summary>
        /// Returns the bytes written. For example, an sdpOffer of 10 content bytes adds those 10
        /// plus 2 for its [1] tag and one-byte length, so 12.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int totalEncodedLen = 0; int encodedLen;
            // Extensions are written first so they land last on the wire.
            if (extElem1 != null) {
                encodedLen = extElem1.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
            }

            // Each optional field is written with its own tag suppressed and then gets its context
            // tag in front; the tag numbers and forms must match what Decode expects.
            if (cryptoSuite != null) {
                encodedLen = cryptoSuite.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 5, encodedLen);
            }
            if (ports != null) {
                encodedLen = ports.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 4, encodedLen);
            }

            if (codecs != null) {
                encodedLen = codecs.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 3, encodedLen);
            }

            if (iceServers != null) {
                encodedLen = iceServers.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.CONS, 2, encodedLen);
            }

            if (sdpOffer != null) {
                encodedLen = sdpOffer.Encode(buffer, false);
                totalEncodedLen =totalEncodedLen + encodedLen;
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.CTXT, Asn1Tag.PRIM, 1, encodedLen);
            }

            // elementtype is written before pipelineID so that pipelineID comes first on the wire,
            // which the positional decode of the two same-tagged strings depends on.
            encodedLen = elementtype.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            encodedLen = pipelineID.Encode(buffer, true);
            totalEncodedLen =totalEncodedLen + encodedLen;
            // The SEQUENCE header covers all content written above, so it is added last.
            if (explicitTagging) {
                totalEncodedLen =totalEncodedLen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
            }
            return totalEncodedLen;
        }

        public override void Print(TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (pipelineID != null) {
                pipelineID.Print(_out, "pipelineID", _level+1);
            }

            if (elementtype != null) {
                elementtype.Print(_out, "elementtype", _level+1);
            }

            if (sdpOffer != null) {
                sdpOffer.Print(_out, "sdpOffer", _level+1);
            }

            if (iceServers != null) {
                iceServers.Print(_out, "iceServers", _level+1);
            }

            if (codecs != null) {
                codecs.Print(_out, "codecs", _level+1);
            }

            if (ports != null) {
                ports.Print(_out, "ports", _level+1);
            }

            if (cryptoSuite != null) {
                cryptoSuite.Print(_out, "cryptoSuite", _level+1);
            }

            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level+1);
            }

            Indent(_out, _level); _out.WriteLine("}");
        }

}

}
