/*
 * Represents the unregister-service-agents request as a BER SEQUENCE: a UTF8String service ID, an
 * AsnServiceAgentList, an optional context-tagged [0] BOOLEAN and an open extension for unknown
 * trailing components. Decode resets the fields through Init and requires the first two components
 * in order. It accepts the boolean only if its tag comes next and collects anything else into
 * extElem1. Encode writes the components last to first, skips a null optional boolean and ends
 * with the SEQUENCE tag. Constructors without the boolean leave bClearExistingAgents null, so it
 * is left out of the encoding.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	// SEQUENCE { u8sServiceID UTF8String, listAgents AsnServiceAgentList, bClearExistingAgents [0] BOOLEAN OPTIONAL }
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnUnregisterServiceAgentsArgument : Asn1Type {

		public Asn1UTF8String u8sServiceID = null;
		public AsnServiceAgentList listAgents = null;
		/// <summary>
		/// Optional field; null means absent on the wire, and it is set only by the three-argument
		/// constructors or by Decode.
		/// </summary>
		public Asn1Boolean bClearExistingAgents = null;
		public Asn1OpenExt extElem1;

        public AsnUnregisterServiceAgentsArgument() {
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_, AsnServiceAgentList listAgents_, Asn1Boolean bClearExistingAgents_) {
            u8sServiceID = u8sServiceID_;
            listAgents = listAgents_;
            bClearExistingAgents = bClearExistingAgents_;
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(Asn1UTF8String u8sServiceID_, AsnServiceAgentList listAgents_) {
            u8sServiceID = u8sServiceID_;
            listAgents = listAgents_;
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(String u8sServiceID_, AsnServiceAgentList listAgents_, bool bClearExistingAgents_) {
            u8sServiceID = new Asn1UTF8String(u8sServiceID_);
            listAgents = listAgents_;
            bClearExistingAgents = new Asn1Boolean(bClearExistingAgents_);
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        public AsnUnregisterServiceAgentsArgument(String u8sServiceID_, AsnServiceAgentList listAgents_) {
            u8sServiceID = new Asn1UTF8String(u8sServiceID_);
            listAgents = listAgents_;
		    SetKey (_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
        }

        /// <summary>
        /// Clears every field, including the optional boolean, so a reused instance carries nothing
        /// over from a previous decode.
        /// </summary>
        public void Init() {
            u8sServiceID = null;
            listAgents = null;
            bClearExistingAgents = null;
            extElem1 = null;
        }

	    override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
            // Either match the SEQUENCE tag here or take the length the caller read.
            // INDEFINITE_LENGTH is handled after the last component.
            int seqLen_ = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

            Init();

		    Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqLen_);
		    IntHolder content_len = new IntHolder();
		    if (context.MatchElemTag(0, 0, 0x0C, content_len, false)) {
			    u8sServiceID = new Asn1UTF8String();
			    u8sServiceID.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    // Class 0, form 32 and tag 0x10 make a constructed universal SEQUENCE, which is the
		    // outer tag of the agent list. The list's own Decode then reads its content with the
		    // length matched here.
		    if (context.MatchElemTag(0, 32, 0x10, content_len, false)) {
			    listAgents = new AsnServiceAgentList();
			    listAgents.Decode(buffer, true, content_len.mValue);
		    }
		    else {
			    // Throw an exception here since field is required
			    throw new Asn1MissingRequiredException(buffer);
		    }

		    // Class 128 is context-specific, so this matches tag [0]. The boolean is implicitly
		    // tagged, so it is decoded with explicitTagging false, using the content length from
		    // the [0] header. If the tag is absent, no exception is raised and the field stays
		    // null.
		    if (context.MatchElemTag(128, 0, 0x00, content_len, true)) {
			    bClearExistingAgents = new Asn1Boolean();
			    bClearExistingAgents.Decode(buffer, false, content_len.mValue);
		    }

		    if(!context.Expired()) {
			    Asn1Tag peekTag = buffer.PeekTag();
			    // A known field tag at this point means a field is repeated or out of order, and
			    // it is rejected instead of being taken into the extension.
			    if (peekTag.Equals(0, 0, 0x0C) || peekTag.Equals(0, 32, 0x10) || peekTag.Equals(128, 0, 0x00)) {
				    throw new Asn1SeqOrderException();
			    }

			    extElem1 = new Asn1OpenExt();
			    while(!context.Expired()) {
				    extElem1.DecodeComponent(buffer);
			    }
		    }
		    else {
			    extElem1 = null;
		    }

		    // Consumes the end-of-contents marker of an explicit indefinite-length SEQUENCE.
		    if(explicitTagging && (seqLen_ == Asn1Type.INDEFINITE_LENGTH)) {
			    MatchTag(buffer, Asn1Tag.EOC);
		    }

	    }

	    override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
            int total_encoded_length_ = 0;
            int explicit_length_;

            // extElem1 not null
            if (extElem1 != null) {
                explicit_length_ = extElem1.Encode(buffer, false);
                total_encoded_length_ += explicit_length_;
            }

            // bClearExistingAgents not null
            if (bClearExistingAgents != null) {
                // The boolean's content is written without its own tag, and then the [0] tag and
                // length are added. For a one-byte boolean that is 1 content byte plus 2 header
                // bytes, so the total grows by 3.
                explicit_length_ = bClearExistingAgents.Encode(buffer, false);
                total_encoded_length_ += explicit_length_;
                total_encoded_length_ += buffer.EncodeTagAndLength(128, 0, 0x00, explicit_length_);
            }

		    // listAgents and u8sServiceID are used without a null check, so both must be set
		    // before Encode.
		    explicit_length_ = listAgents.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    explicit_length_ = u8sServiceID.Encode(buffer, true);
		    total_encoded_length_ += explicit_length_;

		    if(explicitTagging) {
			    total_encoded_length_ += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, total_encoded_length_);
		    }

		    return total_encoded_length_;
	    }

        /// <summary>
        /// An absent optional boolean or extension produces no line. Each present field is printed
        /// one level deeper.
        /// </summary>
        public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
            Indent(_out, _level);

            _out.WriteLine(_varName + " {");
            if (u8sServiceID != null) {
                u8sServiceID.Print(_out, "u8sServiceID", _level + 1);
            }
            if (listAgents != null) {
                listAgents.Print(_out, "listAgents", _level + 1);
            }
            if (bClearExistingAgents != null) {
                bClearExistingAgents.Print(_out, "bClearExistingAgents", _level + 1);
            }
            if (extElem1 != null) {
                extElem1.Print(_out, "extElem1", _level + 1);
            }
            Indent(_out, _level);
            _out.WriteLine("}");
        }

    }

}
