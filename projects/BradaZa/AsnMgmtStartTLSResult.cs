/*
 * Has the same shape as the start argument: a BER SEQUENCE with no required members, whose whole
 * content, if any, is kept in extElem1 and written back by Encode. Print shows the braces and the
 * extension only when it is present.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtStartTLSResult : Asn1Type {

		public Asn1OpenExt extElem1;

		public AsnMgmtStartTLSResult() {
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int implicitLength_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new IntHolder();

			// An empty SEQUENCE expires at once and leaves extElem1 null, so Print shows only the
			// braces.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLength_ == Asn1Type.INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncoded = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalEncoded += encLen;
			}


			// With nothing stored, an explicit encoding is just the SEQUENCE tag and a zero
			// length; with explicitTagging false, the method writes nothing and returns 0.
			if (explicitTagging) totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);

			return totalEncoded;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // Print

	} // AsnMgmtStartTLSResult

}
