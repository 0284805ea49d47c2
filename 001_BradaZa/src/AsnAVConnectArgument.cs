/*
 * Carries one BER SEQUENCE made of six required UTF8String and INTEGER fields, a required OCTET
 * STRING body, an optional implicitly tagged [0] UTF8String and any unrecognized trailing
 * elements. Decode clears the instance, reads the fields strictly in declaration order and
 * collects any leftover elements as extensions. Encode mirrors that order by writing back to
 * front, and Print lists the non-null fields. An instance is filled either by a constructor or by
 * Decode, and each constructor applies the same runtime key through SetKey.
 */
namespace BradaZa
{
    using System;

    using System.Runtime.CompilerServices;




    using Com.Garlabex.Asn1.Runtime;

    public class AsnAVConnectArgument: Asn1Type
    {
        public Asn1UTF8String u8sCallID; // UTF8String
        public Asn1UTF8String endpointIDTo; // UTF8String
        public Asn1UTF8String connectedEndPointID; // UTF8String
        /// <summary>
        /// Required INTEGER, matched by universal tag 2 and accepted with no range check in this
        /// class.
        /// </summary>
        public Asn1Integer callType; // INTEGER
        public Asn1UTF8String u8sUriTo; // UTF8String
        public Asn1UTF8String u8sContentType; // UTF8String
        /// <summary>
        /// Required OCTET STRING, matched by universal tag 4; its content is kept as raw bytes, not
        /// text.
        /// </summary>
        public Asn1OctetString u8sBody; // OCTET STRING
        /// <summary>
        /// Optional; it is carried under a context-specific primitive [0] tag instead of the
        /// UTF8String tag and is omitted from the output when null.
        /// </summary>
        public Asn1UTF8String u8sCaps; // [0] IMPLICIT UTF8String OPTIONAL
        /// <summary>
        /// Gathers any elements found after the known fields; it is null when there are none and is
        /// re-emitted as-is at the end of the sequence.
        /// </summary>
        public Asn1OpenExt extElem1; // Optional extension fields
        
        /// <summary>
        /// Leaves all fields null, so either Decode or direct assignment must set the required ones
        /// before Encode.
        /// </summary>
        public AsnAVConnectArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given ASN.1 objects by reference; a null u8sCaps_ behaves like the shorter
        /// overload.
        /// </summary>
        public AsnAVConnectArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer callType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, Asn1UTF8String u8sCaps_)
        {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.connectedEndPointID = connectedEndPointID_;
            this.callType = callType_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            this.u8sCaps = u8sCaps_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Leaves u8sCaps null, so Encode writes no [0] element.
        /// </summary>
        public AsnAVConnectArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer callType_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_)
        {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.connectedEndPointID = connectedEndPointID_;
            this.callType = callType_;
            this.u8sUriTo = u8sUriTo_;
            this.u8sContentType = u8sContentType_;
            this.u8sBody = u8sBody_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Wraps every argument, u8sCaps_ included, so u8sCaps is non-null after this overload and
        /// Encode always emits the [0] element; the shorter overload leaves it out.
        /// </summary>
        public AsnAVConnectArgument(string u8sCallID_, string endpointIDTo_, string connectedEndPointID_, long callType_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_, string u8sCaps_)
        {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
            this.callType = new Asn1Integer(callType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            this.u8sCaps = new Asn1UTF8String(u8sCaps_);
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the values the same way but leaves u8sCaps null.
        /// </summary>
        public AsnAVConnectArgument(string u8sCallID_, string endpointIDTo_, string connectedEndPointID_, long callType_, string u8sUriTo_, string u8sContentType_, byte[] u8sBody_)
        {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
            this.callType = new Asn1Integer(callType_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.u8sContentType = new Asn1UTF8String(u8sContentType_);
            this.u8sBody = new Asn1OctetString(u8sBody_);
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Clears every field, extensions included, so a decode into a reused instance cannot keep
        /// values from an earlier message.
        /// </summary>
        public void  Init()
        {
            this.u8sCallID = null;
            this.endpointIDTo = null;
            this.connectedEndPointID = null;
            this.callType = null;
            this.u8sUriTo = null;
            this.u8sContentType = null;
            this.u8sBody = null;
            this.u8sCaps = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// With explicitTagging the SEQUENCE tag and length are read here; otherwise implicitLength
        /// supplies the content length of a tag the caller already consumed.
        /// </summary>
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen;
            totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            this.Init();
            // The context bounds the sequence to totalLen, so that Expired can later show whether
            // unknown elements follow the known ones.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder l = new IntHolder();
            // Each required field is matched in declaration order, and the first mismatch throws
            // Asn1MissingRequiredException, so a field that is absent or out of order stops the
            // decode there.
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.u8sCallID = new Asn1UTF8String();
                this.u8sCallID.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.endpointIDTo = new Asn1UTF8String();
                this.endpointIDTo.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.connectedEndPointID = new Asn1UTF8String();
                this.connectedEndPointID.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 2, l, false))
            {
                this.callType = new Asn1Integer();
                this.callType.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.u8sUriTo = new Asn1UTF8String();
                this.u8sUriTo.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.u8sContentType = new Asn1UTF8String();
                this.u8sContentType.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Universal tag 4 marks the OCTET STRING body, the last required field.
            if (context.MatchElemTag((short) 0, (short) 0, (short) 4, l, false))
            {
                this.u8sBody = new Asn1OctetString();
                this.u8sBody.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // A primitive [0] tag (the constructed bit is clear), decoded implicitly with the
            // length that was just matched; a primitive element has no indefinite length, so no
            // end-of-contents check follows.
            if (context.MatchElemTag((short) 128, (short) 0, (short) 0, l, true))
            {
                this.u8sCaps = new Asn1UTF8String();
                this.u8sCaps.Decode(buffer, false, l.mValue);
            }
            if (context.Expired() == false)
            {
                // Optional extension fields present.  Currently, these are
                // parsed and stored as open types.
                
                Asn1Tag tag = buffer.PeekTag();
                // The tag list mirrors the known components, including [0], so a repeated or
                // misplaced known field fails with Asn1SeqOrderException instead of being absorbed
                // as an extension.
                if (tag.Equals((short) 0, (short) 0, (short) 12) || tag.Equals((short) 0, (short) 0, (short) 2) || tag.Equals((short) 0, (short) 0, (short) 4) || tag.Equals((short) 128, (short) 0, (short) 0))
                {
                    throw new Asn1SeqOrderException();
                }
                // All elements left before the end of the sequence are stored as uninterpreted
                // extension components.
                this.extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // End-of-contents octets are matched here only for an explicit, indefinite-length
            // outer sequence; in the implicit case the caller handles them.
            if (explicitTagging && totalLen == - 9999)
            {
                // Match end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Returns the number of bytes written; the buffer is filled from the end, so the fields
        /// are emitted in reverse declaration order.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int enclen;
            if (this.extElem1 != null)
            {
                // Encode extension fields (open type)
                enclen = this.extElem1.Encode(buffer, false);
                totalLen += enclen;
            }
            // The caps string is written without its UTF8String tag and then given the primitive
            // [0] tag; for example, a 5-byte string adds 5 content bytes plus 2 header bytes, 7 in
            // all.
            if (this.u8sCaps != null)
            {
                enclen = this.u8sCaps.Encode(buffer, false);
                totalLen += enclen;
                totalLen += buffer.EncodeTagAndLength((short) 128, (short) 0, (short) 0, enclen);
            }
            // The required fields from u8sBody back to u8sCallID are encoded with their own
            // universal tags and no null checks, so each must be set beforehand.
            enclen = this.u8sBody.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sContentType.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sUriTo.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.callType.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.connectedEndPointID.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.endpointIDTo.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sCallID.Encode(buffer, true);
            totalLen += enclen;
            // The outer SEQUENCE header is added last so its length can cover every component
            // already written.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        
        /// <summary>
        /// Prints only the non-null fields inside a braced block, indenting each child one level
        /// below _level.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sCallID != null)
                this.u8sCallID.Print(_out, "u8sCallID", _level + 1);
            if (this.endpointIDTo != null)
                this.endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
            if (this.connectedEndPointID != null)
                this.connectedEndPointID.Print(_out, "connectedEndPointID", _level + 1);
            if (this.callType != null)
                this.callType.Print(_out, "callType", _level + 1);
            if (this.u8sUriTo != null)
                this.u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
            if (this.u8sContentType != null)
                this.u8sContentType.Print(_out, "u8sContentType", _level + 1);
            if (this.u8sBody != null)
                this.u8sBody.Print(_out, "u8sBody", _level + 1);
            if (this.u8sCaps != null)
                this.u8sCaps.Print(_out, "u8sCaps", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
} // end C# namespace BradaZa
