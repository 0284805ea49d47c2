/*
 * Decodes, encodes and prints a BER SEQUENCE reporting an agent state change. It holds three
 * required UTF8Strings (monitor cross-reference ID, agent URI, group URI), one required INTEGER
 * state and optional extension elements. Decode reads the four components strictly in that order,
 * throwing Asn1MissingRequiredException for any absent one. It then stores leftover elements in
 * extElem1 after checking that they do not start with a UTF8String or INTEGER tag. Encode walks
 * the components backwards and adds the SEQUENCE header last, and Print lists the non-null fields
 * one level deeper.
 */
using System;

namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentNotifyStateChangedArgument.
    public class AsnAgentNotifyStateChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMonitorCrossRefID;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI;
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupURI;
        /// <summary>
        /// Held as an Asn1Integer, so the long passed to the string-based constructor is wrapped
        /// rather than range-checked here.
        /// </summary>
        public Com.Garlabex.Asn1.Runtime.Asn1Integer iAgentState;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        public AsnAgentNotifyStateChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public AsnAgentNotifyStateChangedArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMonitorCrossRefID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAgentURI_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sGroupURI_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAgentState_)
        {
            u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            u8sAgentURI = u8sAgentURI_;
            u8sGroupURI = u8sGroupURI_;
            iAgentState = iAgentState_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Converts each plain argument into its ASN.1 wrapper; all four required fields are set,
        /// so the result can be encoded directly.
        /// </summary>
        public AsnAgentNotifyStateChangedArgument(string u8sMonitorCrossRefID_, string u8sAgentURI_, string u8sGroupURI_, long iAgentState_)
        {
            u8sMonitorCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMonitorCrossRefID_);
            u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAgentURI_);
            u8sGroupURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sGroupURI_);
            iAgentState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAgentState_);
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Clears every field, including the extension, so Decode starts from a blank object even
        /// when the instance is reused.
        /// </summary>
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            u8sAgentURI = null;
            u8sGroupURI = null;
            iAgentState = null;
            extElem1 = null;
        }
        /// <summary>
        /// With explicitTagging false no SEQUENCE tag is read, and implicitLength from the caller
        /// bounds the context instead.
        /// </summary>
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
                 bool explicitTagging, int implicitLength)
        {
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            // The three UTF8Strings share tag 0, 0, 12, so only position tells them apart: the
            // first match is the ID, the second the agent URI and the third the group URI.
            if (causeCtxt.MatchElemTag(0, 0, 12, lenVal, false))
            {
                u8sMonitorCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (causeCtxt.MatchElemTag(0, 0, 12, lenVal, false))
            {
                u8sAgentURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sAgentURI.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            if (causeCtxt.MatchElemTag(0, 0, 12, lenVal, false))
            {
                u8sGroupURI = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sGroupURI.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // 0, 0, 2 is the universal INTEGER tag; a missing state after the three strings throws
            // even if extension data follows.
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
                // Any UTF8String or INTEGER tag here would be a surplus root component rather than
                // an extension, so it is treated as out of order.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 12) || tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
                {
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                }

                // Each pass of the loop decodes one more element into the same container until the
                // sequence's length is used up.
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

            // Encoding starts from the last component; a null required field here throws
            // NullReferenceException, so all four fields must be set.
            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)iAgentState).Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sGroupURI).Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sAgentURI).Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sMonitorCrossRefID).Encode(buffer, true);
            totalEncodedLength += encodedLength;

            // For example, an 8-byte ID, a 12-byte agent URI, a 10-byte group URI and a 3-byte
            // state, each with a 2-byte tag and length, give 41 bytes; the header adds 2, so 43 is
            // returned.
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
            if (u8sMonitorCrossRefID != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sMonitorCrossRefID).Print(_out, "u8sMonitorCrossRefID", _level + 1);
            if (u8sAgentURI != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sAgentURI).Print(_out, "u8sAgentURI", _level + 1);
            if (u8sGroupURI != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sGroupURI).Print(_out, "u8sGroupURI", _level + 1);
            if (iAgentState != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)iAgentState).Print(_out, "iAgentState", _level + 1);

            if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
