/*
 * Holds one BER-encoded SEQUENCE with six required UTF8String and INTEGER fields, a required
 * nested party list, an optional context-tagged [0] parameter block and any unknown trailing
 * extension elements. A caller fills the fields through a constructor or calls Decode, which
 * clears the instance and reads the components in declaration order. Encode writes the components
 * from last to first into a buffer that grows toward the front, so the output comes out in the
 * order Decode expects. Print writes the non-null fields as an indented tree, and each constructor
 * sets the same runtime key through SetKey.
 */
namespace BradaZa
{
    using System;

    using System.Runtime.CompilerServices;




    using Com.Garlabex.Asn1.Runtime;

    public class AsnAVCallStateChangedArgument: Asn1Type
    {
        /// <summary>
        /// Required, matched by universal tag 12 (UTF8String), and the first element Decode expects
        /// inside the sequence.
        /// </summary>
        public Asn1UTF8String u8sCallID; // UTF8String
        public Asn1UTF8String endpointIDTo; // UTF8String
        public Asn1UTF8String endpointIDFrom; // UTF8String
        /// <summary>
        /// Required INTEGER, decoded as a plain Asn1Integer; no range check is applied here, so any
        /// value in the buffer is accepted.
        /// </summary>
        public Asn1Integer callState; // INTEGER
        public Asn1UTF8String u8sUriFrom; // UTF8String
        public Asn1UTF8String u8sUriTo; // UTF8String
        /// <summary>
        /// Required nested SEQUENCE, matched by universal constructed tag 16 and decoded by its own
        /// class.
        /// </summary>
        public AsnAVCallPartyList parties; // AVCallPartyList
        /// <summary>
        /// Only this field and extElem1 may be null when Encode runs; when this one is null, the
        /// [0] element is left out of the output entirely.
        /// </summary>
        public AsnOptionalParameters optionalParams; // [0] IMPLICIT OptionalParameters OPTIONAL
        /// <summary>
        /// Receives every element that follows the known fields during Decode and stays null when
        /// there are none; Encode writes it first, so it ends up last in the output.
        /// </summary>
        public Asn1OpenExt extElem1; // Optional extension fields
        
        /// <summary>
        /// Leaves every field null, so the instance must be filled by Decode or by assigning fields
        /// before Encode, which uses the required fields without checking them.
        /// </summary>
        public AsnAVCallStateChangedArgument()
        {
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Stores the given ASN.1 objects by reference; passing null for optionalParams_ has the
        /// same effect as calling the shorter overload.
        /// </summary>
        public AsnAVCallStateChangedArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer callState_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_, AsnAVCallPartyList parties_, AsnOptionalParameters optionalParams_)
        {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.callState = callState_;
            this.u8sUriFrom = u8sUriFrom_;
            this.u8sUriTo = u8sUriTo_;
            this.parties = parties_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Omits optionalParams, so it stays null and Encode writes no [0] element.
        /// </summary>
        public AsnAVCallStateChangedArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String endpointIDFrom_, Asn1Integer callState_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_, AsnAVCallPartyList parties_)
        {
            this.u8sCallID = u8sCallID_;
            this.endpointIDTo = endpointIDTo_;
            this.endpointIDFrom = endpointIDFrom_;
            this.callState = callState_;
            this.u8sUriFrom = u8sUriFrom_;
            this.u8sUriTo = u8sUriTo_;
            this.parties = parties_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Wraps the plain .NET values in new ASN.1 objects, while parties_ and optionalParams_ are
        /// stored as given.
        /// </summary>
        public AsnAVCallStateChangedArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long callState_, string u8sUriFrom_, string u8sUriTo_, AsnAVCallPartyList parties_, AsnOptionalParameters optionalParams_)
        {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.callState = new Asn1Integer(callState_);
            this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.parties = parties_;
            this.optionalParams = optionalParams_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Wraps values the same way as the overload above but leaves optionalParams null.
        /// </summary>
        public AsnAVCallStateChangedArgument(string u8sCallID_, string endpointIDTo_, string endpointIDFrom_, long callState_, string u8sUriFrom_, string u8sUriTo_, AsnAVCallPartyList parties_)
        {
            this.u8sCallID = new Asn1UTF8String(u8sCallID_);
            this.endpointIDTo = new Asn1UTF8String(endpointIDTo_);
            this.endpointIDFrom = new Asn1UTF8String(endpointIDFrom_);
            this.callState = new Asn1Integer(callState_);
            this.u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
            this.u8sUriTo = new Asn1UTF8String(u8sUriTo_);
            this.parties = parties_;
            this.SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
        }
        
        /// <summary>
        /// Resets every field to null, extElem1 included, so a reused instance cannot carry an
        /// optional field or an extension list over from an earlier message into a new Decode.
        /// </summary>
        public void  Init()
        {
            this.u8sCallID = null;
            this.endpointIDTo = null;
            this.endpointIDFrom = null;
            this.callState = null;
            this.u8sUriFrom = null;
            this.u8sUriTo = null;
            this.parties = null;
            this.optionalParams = null;
            this.extElem1 = null;
        }
        
        /// <summary>
        /// Reads the SEQUENCE header only when explicitTagging is set; otherwise the caller has
        /// already consumed the tag and passes the content length in implicitLength.
        /// </summary>
        public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
        {
            int totalLen;
            totalLen = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
            this.Init();
            // The context limits reads to totalLen, so that Expired can later tell whether
            // anything is left after the known fields.
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
            IntHolder l = new IntHolder();
            // The required fields must appear in exactly this order. The first one whose tag does
            // not match raises Asn1MissingRequiredException, so a message missing endpointIDTo
            // fails at that point even if later fields are present.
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
                this.endpointIDFrom = new Asn1UTF8String();
                this.endpointIDFrom.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 2, l, false))
            {
                this.callState = new Asn1Integer();
                this.callState.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            if (context.MatchElemTag((short) 0, (short) 0, (short) 12, l, false))
            {
                this.u8sUriFrom = new Asn1UTF8String();
                this.u8sUriFrom.Decode(buffer, true, l.mValue);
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
            if (context.MatchElemTag((short) 0, (short) 32, (short) 16, l, false))
            {
                this.parties = new AsnAVCallPartyList();
                this.parties.Decode(buffer, true, l.mValue);
            }
            else
                throw new Asn1MissingRequiredException(buffer);
            // Context-specific constructed tag [0]. Because the element is IMPLICIT, Decode is
            // called with explicitTagging false and the length that was just matched.
            if (context.MatchElemTag((short) 128, (short) 32, (short) 0, l, true))
            {
                this.optionalParams = new AsnOptionalParameters();
                this.optionalParams.Decode(buffer, false, l.mValue);
                // A length of -9999 is the case in which the [0] contents end with end-of-contents
                // octets; the inner Decode does not consume them, so they are matched here.
                if (l.mValue == - 9999)
                {
                    // Match end-of-contents octets
                    MatchTag(buffer, Asn1Tag.EOC);
                }
            }
            // Any bytes still inside the sequence after the known fields are treated as extension
            // elements.
            if (context.Expired() == false)
            {
                // Optional extension fields present.  Currently, these are
                // parsed and stored as open types.
                
                Asn1Tag tag = buffer.PeekTag();
                // A next tag that belongs to a known field means a known component is out of
                // place, not an extension (for example a second UTF8String after parties), so
                // decoding stops with Asn1SeqOrderException.
                if (tag.Equals((short) 0, (short) 0, (short) 12) || tag.Equals((short) 0, (short) 0, (short) 2) || tag.Equals((short) 0, (short) 32, (short) 16) || tag.Equals((short) 128, (short) 32, (short) 0))
                {
                    throw new Asn1SeqOrderException();
                }
                // Every remaining element up to the end of the sequence is kept in extElem1
                // without being interpreted.
                this.extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
            else
                this.extElem1 = null;
            // Only the explicitly tagged case closes its own end-of-contents octets; with implicit
            // tagging the enclosing decoder matches them, as this method does after
            // optionalParams.
            if (explicitTagging && totalLen == - 9999)
            {
                // Match end-of-contents octets
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }
        
        /// <summary>
        /// Returns the total number of bytes written, including the outer SEQUENCE header when
        /// explicitTagging is set.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
        {
            int totalLen = 0;
            int enclen;
            // Components are written from last to first, and each tag follows its content, so the
            // buffer fills from the end toward the start and the final output begins with
            // u8sCallID; reordering these calls changes the wire order.
            if (this.extElem1 != null)
            {
                // Encode extension fields (open type)
                enclen = this.extElem1.Encode(buffer, false);
                totalLen += enclen;
            }
            if (this.optionalParams != null)
            {
                // The contents are encoded without their own tag and then prefixed with [0] and
                // the content length; for example, 20 content bytes plus a one-byte tag and a
                // one-byte length add 22 to totalLen.
                enclen = this.optionalParams.Encode(buffer, false);
                totalLen += enclen;
                totalLen += buffer.EncodeTagAndLength((short) 128, (short) 32, (short) 0, enclen);
            }
            // Required fields are used without null checks, so every one of them must be set
            // before Encode is called.
            enclen = this.parties.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sUriTo.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sUriFrom.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.callState.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.endpointIDFrom.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.endpointIDTo.Encode(buffer, true);
            totalLen += enclen;
            enclen = this.u8sCallID.Encode(buffer, true);
            totalLen += enclen;
            // The SEQUENCE header length covers everything written so far, which is all components
            // including extensions.
            if (explicitTagging)
            {
                totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
            }
            return totalLen;
        }
        
        /// <summary>
        /// Writes the variable name and an opening brace at _level, each non-null field one level
        /// deeper, then the closing brace, so it also works on a partly filled or freshly reset
        /// instance.
        /// </summary>
        public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (this.u8sCallID != null)
                this.u8sCallID.Print(_out, "u8sCallID", _level + 1);
            if (this.endpointIDTo != null)
                this.endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
            if (this.endpointIDFrom != null)
                this.endpointIDFrom.Print(_out, "endpointIDFrom", _level + 1);
            if (this.callState != null)
                this.callState.Print(_out, "callState", _level + 1);
            if (this.u8sUriFrom != null)
                this.u8sUriFrom.Print(_out, "u8sUriFrom", _level + 1);
            if (this.u8sUriTo != null)
                this.u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
            if (this.parties != null)
                this.parties.Print(_out, "parties", _level + 1);
            if (this.optionalParams != null)
                this.optionalParams.Print(_out, "optionalParams", _level + 1);
            if (this.extElem1 != null)
                this.extElem1.Print(_out, "extElem1", _level + 1);
            Indent(_out, _level);
            _out.WriteLine("}");
        }
    }
} // end C# namespace BradaZa
