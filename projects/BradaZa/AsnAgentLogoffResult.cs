/*
 * Holds a BER SEQUENCE with no fixed components, whose content is kept only as unparsed extension
 * elements in extElem1. Decode reads the optional SEQUENCE tag and clears the field through Init,
 * then gathers everything up to the end of the content. Encode writes the extensions and, when
 * asked, wraps them in a SEQUENCE tag and length. Print dumps them indented.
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
	public class AsnAgentLogoffResult : Asn1Type {
		/// <summary>
		/// Null when the received sequence was empty; otherwise it collects every component found
		/// in the content.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnAgentLogoffResult() {
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLength_ = explicitTagging ?  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;

			// When MatchTag returned -9999, the content is closed by an EOC tag that must be
			// matched here, or that tag would be left in the buffer.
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
			if (explicitTagging) totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if ( extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
