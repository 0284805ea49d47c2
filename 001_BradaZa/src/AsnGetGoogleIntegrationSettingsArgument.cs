/*
 * Carries a request argument with no defined fields, keyed with the main protocol value set. On
 * Decode every element inside the SEQUENCE goes into the open extension extElem1. Encode writes
 * that extension back, followed by a SEQUENCE header when explicitTagging is set.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
	public class AsnGetGoogleIntegrationSettingsArgument : Asn1Type {
		public Asn1OpenExt extElem1;
		public AsnGetGoogleIntegrationSettingsArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init() {
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
			int totalDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context;
			context = new Asn1BerDecodeContext(buffer, totalDecoded);
			IntHolder lenHolder = new IntHolder();
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// Consumes the closing EOC tag when MatchTag returned -9999 for the outer tag. Without
			// this step the buffer would stay positioned before that tag.
			if (explicitTagging && totalDecoded == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int totalEncoded = 0;
			if (extElem1 != null) {
				int encodedLength = extElem1.Encode(buffer,false);
				totalEncoded += encodedLength;
			}
			if (explicitTagging) {
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncoded);
			}
			return totalEncoded;
		}
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out,_level);
			_out.WriteLine("}");
		}
	}
}
