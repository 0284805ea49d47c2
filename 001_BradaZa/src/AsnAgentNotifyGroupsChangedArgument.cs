/*
 * Decodes, encodes and prints a BER SEQUENCE carrying a required UTF8String cross-reference ID, a
 * required group list and optional extension elements. Decode reads the two required components in
 * that fixed order and throws when either is missing. It then sends every remaining element to
 * extElem1, unless that element starts with the tag of a required component. Encode writes the
 * same parts in reverse (extension, list, ID, then the SEQUENCE header) and returns the byte
 * count, while Print writes the non-null fields as an indented block.
 */
using System;

namespace BradaZa
{
    /// Summary description for UC_Server_Access_Protocol_AgentValues/1.AsnAgentNotifyGroupsChangedArgument.
    public class AsnAgentNotifyGroupsChangedArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
    {
        public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMonitorCrossRefID;
        public AsnAgentGroupInfoList listGroups;
        public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        /// <summary>
        /// Leaves every field null; the caller must fill both required fields before calling
        /// Encode, which dereferences them without a check.
        /// </summary>
        public AsnAgentNotifyGroupsChangedArgument()
        {
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public AsnAgentNotifyGroupsChangedArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_)
        {
            u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
            listGroups = listGroups_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        /// <summary>
        /// Wraps the plain string in a new Asn1UTF8String, so callers need not build the ASN.1
        /// wrapper themselves.
        /// </summary>
        public AsnAgentNotifyGroupsChangedArgument(string u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_)
        {
            u8sMonitorCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMonitorCrossRefID_);
            listGroups = listGroups_;
            SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
        }
        public void Init()
        {
            u8sMonitorCrossRefID = null;
            listGroups = null;
            extElem1 = null;
        }
        public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
                 bool explicitTagging, int implicitLength)
        {
            int decodedLength = (explicitTagging) ?
               MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext causeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, decodedLength);
            Com.Garlabex.Asn1.Runtime.IntHolder lenVal = new Com.Garlabex.Asn1.Runtime.IntHolder();

            // 0, 0, 12 is the universal primitive UTF8String tag; since the ID must come first, a
            // list tag here fails as a missing required component.
            if (causeCtxt.MatchElemTag(0, 0, 12, lenVal, false))
            {
                u8sMonitorCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
                u8sMonitorCrossRefID.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
            // 0, 32, 16 is the universal constructed SEQUENCE tag of the group list, decoded with
            // explicit tagging and the length held in lenVal.
            if (causeCtxt.MatchElemTag(0, 32, 16, lenVal, false))
            {
                listGroups = new AsnAgentGroupInfoList();
                listGroups.Decode(buffer, true, lenVal.mValue);
            }
            else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);


            if (!causeCtxt.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag;
                tag = buffer.PeekTag();
                // Either required tag after both components were read means a repeated or
                // misordered component, so it raises Asn1SeqOrderException instead of being taken
                // as an extension.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16))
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

            // Components go into the buffer in the reverse of Decode's order; keep this order, or
            // the encoded sequence will not match what Decode expects.
            encodedLength = listGroups.Encode(buffer, true);
            totalEncodedLength += encodedLength;

            encodedLength = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sMonitorCrossRefID).Encode(buffer, true);
            totalEncodedLength += encodedLength;

            if (explicitTagging)
            {
                // For a 30-byte body, the short-form SEQUENCE tag and length add 2 bytes, so 32 is
                // returned.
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
            if (listGroups != null) listGroups.Print(_out, "listGroups", _level + 1);

            if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
}
