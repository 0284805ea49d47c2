/*
 * Wraps an ICE server list in an extensible ASN.1 SEQUENCE and converts it to and from BER. Decode
 * requires the list first and saves any further components in extElem1. Encode writes the
 * extension before the list, so the back-filled buffer ends up in field order. Print shows the
 * fields that are present.
 */
namespace BradaZa {

	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnAVGetIceServersResult : Asn1Type {
		public AsnAVGetIceServersResult() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVGetIceServersResult(AsnIceServerList iceServers_) {
			iceServers = iceServers_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnIceServerList iceServers;
		public Asn1OpenExt extElem1;

		public void Init() {
			iceServers = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();
			
			/* Decode each component, if present. */
			if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
				// (0,32,16) is the universal constructed SEQUENCE tag, and the list must carry it.
				// Without it, the decode fails as a missing required component.
				iceServers = new AsnIceServerList();
				iceServers.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A second SEQUENCE after the list is treated as a misplaced root component rather
				// than as an extension, and it raises Asn1SeqOrderException.
				if (nextTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			
			// With indefinite length, the end-of-contents marker is consumed only when this type
			// read its own SEQUENCE tag.
			if (explicitTagging && (content_length == Asn1BerDecodeBuffer.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;
			
			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}

			// iceServers is required; if the list is null, Encode throws a NullReferenceException.
			encodeLength = iceServers.Encode(buffer, true);
			totalLength += encodeLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iceServers != null)
				iceServers.Print(_out, "iceServers", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class AsnAVGetIceServersResult
}
