/*
 * Holds a BER SEQUENCE whose one required component is a UTF8StringList, listu8sBlockedUserURIs,
 * followed by any unparsed extension elements in extElem1. Decode demands the list's tag first and
 * throws Asn1MissingRequiredException without it. It then rejects a second such tag before
 * collecting the rest. Encode writes the extensions, then the list, then optionally the SEQUENCE
 * header, and returns the summed length.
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
	public class AsnAgentNotifyBlockedRTCChangedArgument : Asn1Type {
		public UTF8StringList listu8sBlockedUserURIs;
		public Asn1OpenExt extElem1;

		public AsnAgentNotifyBlockedRTCChangedArgument() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentNotifyBlockedRTCChangedArgument(UTF8StringList listu8sBlockedUserURIs_) {
			this.listu8sBlockedUserURIs = listu8sBlockedUserURIs_;
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() {
			listu8sBlockedUserURIs = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLength_ = explicitTagging ?  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// The list is matched by constructed universal tag 16 (SEQUENCE); lenHolder receives
			// its content length, which Decode passes on to the list.
			if (context.MatchElemTag((short)0, 32, 16, lenHolder, false)) {
				listu8sBlockedUserURIs = new UTF8StringList();
				listu8sBlockedUserURIs.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Another SEQUENCE tag here would be a repeated list, so it is reported as out of
				// order instead of being absorbed into extElem1.
				if (tag.Equals((short)0, 32, 16)) {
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
			// The list must be non-null before Encode, since it is used without a check.
			sublength = this.listu8sBlockedUserURIs.Encode(buffer, true);
			totalLength += sublength;
			if (explicitTagging) totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		/// <summary>
		/// Nested parts print at _level + 1, so they sit one indent deeper than the braces.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if ( listu8sBlockedUserURIs != null)
				this.listu8sBlockedUserURIs.Print(_out, "listu8sBlockedUserURIs", _level + 1);
			if ( extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
