/*
 * Holds a BER SEQUENCE carrying one required UTF-8 string, u8sMonitorCrossRefID, plus any
 * extension elements kept unparsed in extElem1. The constructors set the string either from an
 * Asn1UTF8String or by wrapping a plain string, and all of them call SetKey. Decode reads the
 * string first and fails when it is absent, then gathers the rest of the content. Encode writes
 * the parts in reverse order and returns their total length.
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
	public class AsnAgentMonitorStopArgument : Asn1Type {
		public Asn1UTF8String u8sMonitorCrossRefID;
		public Asn1OpenExt extElem1;

		public AsnAgentMonitorStopArgument() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentMonitorStopArgument(Asn1UTF8String u8sMonitorCrossRefID_) {
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		/// <summary>
		/// The given text is wrapped in a new Asn1UTF8String here.
		/// </summary>
		public AsnAgentMonitorStopArgument(string u8sMonitorCrossRefID_) {
			this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() {
			u8sMonitorCrossRefID = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLength_ = explicitTagging ?  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			if (context.MatchElemTag((short)0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String();
				u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Anything left after the string is an extension, except a second UTF8String tag,
			// which throws Asn1SeqOrderException.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, 0, 12)) {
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
		// Extensions are written first because Encode puts components into the buffer in the
		// reverse of the order Decode reads them. The string follows, then the optional SEQUENCE
		// header, sized over totalLength.
		if (extElem1 != null) {
			sublength = extElem1.Encode(buffer, false);
			totalLength += sublength;
		}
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
			if ( extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
