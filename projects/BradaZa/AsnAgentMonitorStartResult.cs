/*
 * Holds a BER SEQUENCE of two required components, a UTF-8 string u8sMonitorCrossRefID and then an
 * AsnAgentGroupInfoList, followed by unparsed extension elements in extElem1. Decode checks each
 * required tag in that order and fails if either is missing. It then refuses a repeat of either
 * tag before collecting the remainder into extElem1. Encode writes the same parts from last to
 * first; the returned byte count covers extensions, list, string and, if explicit tagging is
 * asked, the SEQUENCE header. Print shows the set fields with nested indentation.
 */
namespace BradaZa {
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	/// <remarks>
	/// This class contains the value definitions defined in the ASN.1 module 
	/// <c>uc-server-access-protocol-AgentValues</c>. 
	/// Any changes made here will be lost next 
	/// time the ASN.1 compiler is run to generate the module's 
	/// class definitions. 
	/// </remarks>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentMonitorStartResult : Asn1Type {
		public Asn1UTF8String u8sMonitorCrossRefID;
		public AsnAgentGroupInfoList listGroups;
		public Asn1OpenExt extElem1;

		public AsnAgentMonitorStartResult() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentMonitorStartResult(Asn1UTF8String u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_) {
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			this.listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentMonitorStartResult(string u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_) {
			this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			this.listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() {
			u8sMonitorCrossRefID = null;
			listGroups = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLength_ = explicitTagging ?  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Init runs after the tag match so that a reused instance carries no values from an
			// earlier decode.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			if (context.MatchElemTag((short)0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Constructed universal tag 16 is a SEQUENCE, the encoding the group list is decoded
			// from; its content length comes back through lenHolder.
			if (context.MatchElemTag((short)0, 32, 16, lenHolder, false)) {
				listGroups = new AsnAgentGroupInfoList();
				listGroups.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Either required tag seen again here means components repeat or come out of
				// order, so decoding fails rather than treating the tag as an extension.
				if (tag.Equals((short)0, 0, 12) ||
					tag.Equals((short)0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;

			if ((explicitTagging) && (implicitLength_ == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int sublength;
		if (extElem1 != null) {
			sublength = extElem1.Encode(buffer, false);
			totalLength += sublength;
		}
			// Both required fields are dereferenced without null checks, so both must be set
			// before Encode.
			sublength = this.listGroups.Encode(buffer, true);
			totalLength += sublength;
			sublength = this.u8sMonitorCrossRefID.Encode(buffer, true);
			totalLength += sublength;
			if (explicitTagging) totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if ( u8sMonitorCrossRefID != null)
				this.u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
			if ( listGroups != null)
				this.listGroups.Print(_out, "listGroups", _level + 1);
			if ( extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
