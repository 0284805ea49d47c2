/*
 * Holds a BER SEQUENCE with a required UTF-8 string u8sMonitorCrossRefID, then a required
 * AsnAgentGroupInfoList listGroups, then any unparsed extension elements in extElem1. Decode needs
 * both required tags in that order, each matched through the same decode context. It then rejects
 * either tag if repeated and collects extensions until the context expires. Encode emits the parts
 * last to first and returns the bytes written; Print lists the non-null fields.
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
	public class AsnAgentNotifyGroupsChangedArgument : Asn1Type {
		public Asn1UTF8String u8sMonitorCrossRefID;
		public AsnAgentGroupInfoList listGroups;
		public Asn1OpenExt extElem1;

		public AsnAgentNotifyGroupsChangedArgument() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentNotifyGroupsChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_) {
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			this.listGroups = listGroups_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// The string overload wraps its text in a new Asn1UTF8String; the list reference is stored
		/// as given.
		/// </summary>
		public AsnAgentNotifyGroupsChangedArgument(string u8sMonitorCrossRefID_, AsnAgentGroupInfoList listGroups_) {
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
			Init();
			// Expired marks the end of this sequence's content, which ends the extension loop
			// below.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Example: if the content opens with the group list instead of the string, this match
			// fails and Asn1MissingRequiredException is thrown even though the list is present.
			if (context.MatchElemTag((short)0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag((short)0, 32, 16, lenHolder, false)) {
				listGroups = new AsnAgentGroupInfoList();
				listGroups.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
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

		/// <summary>
		/// Returns the sum of the extension, list and string lengths, plus the SEQUENCE tag and
		/// length bytes when explicitTagging is true; both required fields must be non-null.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int sublength;
		if (extElem1 != null) {
			sublength = extElem1.Encode(buffer, false);
			totalLength += sublength;
		}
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
