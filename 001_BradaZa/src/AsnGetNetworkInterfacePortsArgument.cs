/*
 * Maps a SEQUENCE that has no fixed fields, only open extension components, to and from BER.
 * Decode gathers every component inside the sequence into extElem1. Encode writes those components
 * back and adds a SEQUENCE header when explicitly tagged. Print writes the value as indented
 * nested text.
 */
namespace BradaZa {
	public class AsnGetNetworkInterfacePortsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnGetNetworkInterfacePortsArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			// Init runs before any read, so an instance reused for a second decode keeps nothing
			// from the first.
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context0 = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqlen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// An empty sequence leaves extElem1 null, so a later Encode writes nothing for it;
			// otherwise every component up to the bound of context0 goes into one Asn1OpenExt.
			if (!context0.Expired()) {
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context0.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} // end if
			else
				extElem1 = null;

			// With explicit tagging and a seqlen of -9999, the closing EOC tag is consumed here.
			if (explicitTagging && (seqlen==-9999)) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		} // Decode

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null) {
				encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
				totalBytes += encodedBytes;
			} // end if

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		} // Encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // Print
	} // end class AsnGetNetworkInterfacePortsArgument
}
