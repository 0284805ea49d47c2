/*
 * Holds a BER SEQUENCE made of a required UTF8String, a required nested agent list, an optional
 * boolean carried under context tag [0], and any trailing extension elements. Decode reads these
 * in that order inside a context bounded by the sequence length. It rejects a root tag that turns
 * up again after them and gathers whatever remains into an open extension. Encode writes the same
 * fields last to first, so each tag and length is written after the content whose size it states.
 * Init clears every field, and Decode calls it first, so an instance can be reused for another
 * decode.
 */
namespace BradaZa
{
    using System;
    using Com.Garlabex.Asn1.Runtime;
    using System.IO;

    public class AsnUnregisterServiceAgentsArgument : Asn1Type {
        public Asn1UTF8String u8sServiceID;
        public AsnServiceAgentList listAgents;
        /// <summary>
        /// Optional on the wire: when null, Encode leaves out the [0] element entirely.
        /// </summary>
        public Asn1Boolean bClearExistingAgents;

        /// <summary>
        /// Holds any elements found after the known fields, so Encode can write them out again;
        /// null when there were none.
        /// </summary>
        public Asn1OpenExt extElem1;

        public AsnUnregisterServiceAgentsArgument() : base () 
        {
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_,
                                                  AsnServiceAgentList listAgents_,
                                                  Asn1Boolean bClearExistingAgents_) : base () 
        {
          u8sServiceID = u8sServiceID_;
          listAgents = listAgents_;
          bClearExistingAgents = bClearExistingAgents_;
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Leaves bClearExistingAgents null, so an instance built this way encodes without the [0]
        /// element.
        /// </summary>
        public AsnUnregisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_,
                                                  AsnServiceAgentList listAgents_) : base ()
        {
          u8sServiceID = u8sServiceID_;
          listAgents = listAgents_;
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Wraps plain .NET values in their ASN.1 types; the list is stored as given.
        /// </summary>
        public AsnUnregisterServiceAgentsArgument(String u8sServiceID_,
                                                  AsnServiceAgentList listAgents_,
                                                  bool bClearExistingAgents_) : base ()
        {
          u8sServiceID = new Asn1UTF8String(u8sServiceID_);
          listAgents = listAgents_;
          bClearExistingAgents = new Asn1Boolean(bClearExistingAgents_);
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(String u8sServiceID_,
                                                  AsnServiceAgentList listAgents_) : base ()
        {
          u8sServiceID = new Asn1UTF8String(u8sServiceID_);
          listAgents = listAgents_;
          SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public void  Init() {
          u8sServiceID = null;
          listAgents = null;
          bClearExistingAgents = null;

          extElem1 = null;
        }

        public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            IntHolder lenHolder = new IntHolder();
            // With explicit tagging, the outer SEQUENCE tag is matched here and its length, which
            // may be indefinite, bounds the context. Otherwise the caller has already read the tag
            // and passes the length in.
            int totLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
            Init();
            Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totLen);

            // Universal primitive tag 12 is UTF8String. The field is required, so a missing or
            // differently tagged first element throws.
            if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
                u8sServiceID = new Asn1UTF8String();
                u8sServiceID.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            // Universal constructed tag 16 is SEQUENCE, the encoded form of the agent list, and it
            // must come second.
            if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
                listAgents = new AsnServiceAgentList();
                listAgents.Decode(buffer, true, lenHolder.mValue);
            } else 
                throw new Asn1MissingRequiredException(buffer);

            // Context tag [0] stands in place of the BOOLEAN tag, so the value is decoded with
            // explicitTagging false. When the tag is absent, the field stays null from Init.
            if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {
                bClearExistingAgents = new Asn1Boolean();
                bClearExistingAgents.Decode(buffer, false, lenHolder.mValue);
            }

            // Content left after the known fields is either a misplaced root element or unknown
            // extension data.
            if (!context.Expired()) {
                Asn1Tag tag = buffer.PeekTag();

                // A root tag at this point means a field was repeated or moved behind the optional
                // one, so the whole sequence is rejected.
                if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16) || 
                    tag.Equals(128, 0, 0))
                {
                    throw new Asn1SeqOrderException();
                }

                extElem1 = new Asn1OpenExt();

                // Each call consumes one complete element; the loop stops once the context's
                // length is used up.
                while (!context.Expired()) {
                    extElem1.DecodeComponent(buffer);
                }
            }
            else
            {
                extElem1 = null;
            }
            
            // An indefinite length gives no byte count, so the end-of-contents marker has to be
            // read here to leave the buffer just past this value.
            if (explicitTagging && totLen == Asn1Type.INDEFINITE_LENGTH) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        /// <summary>
        /// Returns the bytes written. For example, the optional boolean adds 3: 1 content byte plus
        /// 2 for the [0] tag and its length.
        /// </summary>
        public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int sizeVar = 0;
            int size = 0;

            if (extElem1 != null) {
                size = extElem1.Encode(buffer, false);
                sizeVar += size;
            }

            if (bClearExistingAgents != null) {
                size = bClearExistingAgents.Encode(buffer, false);
                sizeVar += size;
                sizeVar += buffer.EncodeTagAndLength(128, 0, 0, size);
            }

            // Both required fields are used with no null check, so they must be set before Encode
            // is called.
            size = listAgents.Encode(buffer, true);
            sizeVar += size;

            size = u8sServiceID.Encode(buffer, true);
            sizeVar += size;


            // The SEQUENCE header comes last because only now does sizeVar hold the full content
            // length.
            if (explicitTagging) {
                sizeVar += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeVar);
            }
            return sizeVar;
        }


        /// <summary>
        /// Writes a brace block with each non-null field indented one level deeper; null fields are
        /// skipped.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
            Indent(_out, _level);
            _out.WriteLine(_varName + " {");

            
            if (u8sServiceID != null) u8sServiceID.Print(_out, "u8sServiceID", _level +1);
            if (listAgents != null) listAgents.Print(_out, "listAgents", _level +1);
            if (bClearExistingAgents != null) bClearExistingAgents.Print(_out, "bClearExistingAgents", _level +1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level +1);

            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }
}
