/*
 * Models an ASN.1 SEQUENCE with no root fields. Decoding keeps any contents as open-extension
 * components, and encoding writes them back. An argument with no extensions therefore encodes as
 * only a SEQUENCE header.
 */
namespace BradaZa {

	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnAVGetIceServersArgument : Asn1Type {
		public AsnAVGetIceServersArgument() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public Asn1OpenExt extElem1;

		public void Init() {
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();
			
			/* Decode each component, if present. */
			if (!context.Expired()) {
				// With no known fields to check for, every component present is treated as an
				// extension and read until the content length is used up.
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			
			if (explicitTagging && (content_length == Asn1BerDecodeBuffer.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// When extElem1 is null the content is empty, so explicit tagging produces only the tag
		/// and a zero length, which is two bytes in total.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			
			if (extElem1 != null) {
				int encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Prints empty braces unless extensions were decoded or set.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class AsnAVGetIceServersArgument
}
