/*
 * Holds a BER SEQUENCE whose one required component is a UTF-8 string, u8sAgentURI, followed by
 * any extension elements kept unparsed in extElem1. Decode matches the optional SEQUENCE tag and
 * resets the fields with Init. It requires the string first and rejects a second string before
 * gathering the rest. Encode writes the parts in the reverse of that order and returns the byte
 * count. Print writes the set fields, indented one level per nesting.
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
	public class AsnAgentMonitorStartArgument : Asn1Type {
		public Asn1UTF8String u8sAgentURI;
		public Asn1OpenExt extElem1;

		public AsnAgentMonitorStartArgument() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentMonitorStartArgument(Asn1UTF8String u8sAgentURI_) {
			this.u8sAgentURI = u8sAgentURI_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentMonitorStartArgument(string u8sAgentURI_) {
			this.u8sAgentURI = new Asn1UTF8String(u8sAgentURI_);
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() {
			u8sAgentURI = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLength_ = explicitTagging ?  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Universal primitive tag 12 is UTF8String; without it the sequence lacks its required
			// field, and decoding stops with Asn1MissingRequiredException.
			if (context.MatchElemTag((short)0, 0, 12, lenHolder, false)) {
				u8sAgentURI = new Asn1UTF8String();
				u8sAgentURI.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String after the required one is out of order and is rejected; any
				// other tag starts the extension elements.
				if (tag.Equals((short)0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;

			// Matches the closing EOC tag when the SEQUENCE tag match reported -9999.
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
			// u8sAgentURI is required: Encode has no null check, so it must be set before calling.
			sublength = this.u8sAgentURI.Encode(buffer, true);
			totalLength += sublength;
			if (explicitTagging) totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if ( u8sAgentURI != null)
				this.u8sAgentURI.Print(_out, "u8sAgentURI", _level + 1);
			if ( extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
