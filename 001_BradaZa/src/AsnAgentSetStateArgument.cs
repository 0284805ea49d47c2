/*
 * Decodes, encodes and prints a BER SEQUENCE that asks to set an agent's state. It holds a
 * required agent URI, an optional group URI carried under a context-specific [0] tag, a required
 * INTEGER state and optional extension elements. Decode reads them in that order, skipping the
 * group URI when its tag is absent, and rejects extension data that opens with any of the three
 * known tags. Encode writes the extension, the state, the optional group URI with its own [0]
 * header and the agent URI, then the SEQUENCE header.
 */
using System;

namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentSetStateArgument.
    public class AsnAgentSetStateArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI;
        /// <summary>
        /// Optional: null means the component is left out of the encoding and skipped by Print.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupURI;
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iAgentState;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnAgentSetStateArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public AsnAgentSetStateArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupURI_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAgentState_)
        {
            u8sAgentURI = u8sAgentURI_;
            u8sGroupURI = u8sGroupURI_;
            iAgentState = iAgentState_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Builds the form without a group URI; u8sGroupURI stays null, so Encode omits it.
        /// </summary>
        public AsnAgentSetStateArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAgentState_)
        {
            u8sAgentURI = u8sAgentURI_;
            iAgentState = iAgentState_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public AsnAgentSetStateArgument(string u8sAgentURI_, string u8sGroupURI_, long iAgentState_)
        {
            u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAgentURI_);
            u8sGroupURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupURI_);
            iAgentState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAgentState_);
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Wraps the string and the long in ASN.1 types and leaves the group URI null.
        /// </summary>
        public AsnAgentSetStateArgument(string u8sAgentURI_, long iAgentState_)
        {
            u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAgentURI_);
            iAgentState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAgentState_);
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public void Init()
        {
            u8sAgentURI = null;
            u8sGroupURI = null;
            iAgentState = null;
            extElem1 = null;
        }
        /// <summary>
        /// Fields are filled strictly in the order agent URI, group URI, state; an element that
        /// matches none of the expected tags at its turn either skips the optional group URI or
        /// raises a missing-required error.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
                 bool explicitTagging, int implicitLength)
        {
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            if (causeCtxt.MatchElemTag(0, 0, 12, lenVal, false))
            {
                u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAgentURI.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // 128, 0, 0 is the context-specific primitive tag [0]; no exception follows a miss,
            // because the group URI may be absent.
            if (causeCtxt.MatchElemTag(128, 0, 0, lenVal, true))
            {
                u8sGroupURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                // Decoded with explicitTagging false because the [0] tag replaces the UTF8String
                // tag, so the content is read directly using the length in lenVal.
                u8sGroupURI.Decode(buffer, false, lenVal.mValue);
            }
            if (causeCtxt.MatchElemTag(0, 0, 2, lenVal, false))
            {
                iAgentState = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
                iAgentState.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


            if (!causeCtxt.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag;
                tag = buffer.PeekTag();
                // The context tag is rejected as well: a group URI arriving after the state is out
                // of order, not an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(128, 0, 0) || tag.Equals(0, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!causeCtxt.Expired()) extElem1.DecodeComponent(buffer);
            }
            else extElem1 = null;

            if (explicitTagging && decodedLength == -9999)
            { // read end-of-contents bytes
                MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
            }
        }

        public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
                 bool explicitTagging)
        {
            int totalEncodedLength = 0;
            int encodedLength;



            if (extElem1 != null)
            {
                encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
                totalEncodedLength += encodedLength;
            }

            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)iAgentState).Encode(buffer, true);
            totalEncodedLength += encodedLength;
            // Implicit tagging is done by hand: the string content is written without its own tag,
            // then the [0] tag and length are put in front, so 6 content bytes become 8.
            if (u8sGroupURI != null)
            {
                encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sGroupURI).Encode(buffer, false);
                totalEncodedLength += encodedLength;
                // encodedLength still holds only the content size here, which is the length the
                // [0] header must state.
                totalEncodedLength +=
                   buffer.EncodeTagAndLength
                      (128,
                       0, 0,
                       encodedLength);
            }

            // Written last among the components so it ends up first, matching the position Decode
            // reads it from; it must not be null.
            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sAgentURI).Encode(buffer, true);
            totalEncodedLength += encodedLength;


            if (explicitTagging)
            {
                totalEncodedLength +=
                   buffer.EncodeTagAndLength
                      (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalEncodedLength);
            }
            return totalEncodedLength;
        }

        public override void Print(System.IO.TextWriter _out, string _varName, int _level)
        {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");
            if (u8sAgentURI != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sAgentURI).Print(_out, "u8sAgentURI", _level + 1);

            if (u8sGroupURI != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sGroupURI).Print(_out, "u8sGroupURI", _level + 1);
            if (iAgentState != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)iAgentState).Print(_out, "iAgentState", _level + 1);

            if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
