/*
 * Holds a BER SEQUENCE that has no required components; all it can carry are extension elements
 * stored unparsed in extElem1. Decode strips the optional SEQUENCE tag, clears the field, and
 * reads components until the content is used up. Encode returns the bytes written for the
 * extensions plus the optional header. That count is zero when extElem1 is null and explicit
 * tagging is off.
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
	public class AsnAgentMonitorStopResult : Asn1Type {
		public Asn1OpenExt extElem1;

		public AsnAgentMonitorStopResult() {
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
			// An empty content leaves extElem1 null, so Print then shows only the braces.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			} else extElem1 = null;

			// A result of -9999 from the SEQUENCE tag match requires a trailing EOC tag, which is
			// consumed here.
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
