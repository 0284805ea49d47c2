/*
 * Converts a connection request to and from BER. The request's single required component is a list
 * of string pairs, which may be followed by extension components. Decode reads the pair list
 * first, throws if it is missing, and refuses a second SEQUENCE-tagged element before collecting
 * the rest into extElem1. Encode writes the extension, then the list, then an optional SEQUENCE
 * header.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerConnectToDatabaseArgument : Asn1Type {
		public AsnStringPairList mapConnectionProperties;
		public Asn1OpenExt extElem1;
		public AsnUserManagerConnectToDatabaseArgument() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerConnectToDatabaseArgument(AsnStringPairList mapConnectionProperties_) {
			mapConnectionProperties = mapConnectionProperties_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			mapConnectionProperties = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			// Class 0, constructed bit 32, number 16 is the universal SEQUENCE tag; the pair list
			// must be the first element inside this record.
			if (ctx.MatchElemTag(0, 32, 16, lenHolder, false)) {
				mapConnectionProperties = new AsnStringPairList ();
				mapConnectionProperties.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Because the known component is itself a SEQUENCE, extension data that begins
				// with a SEQUENCE tag is rejected as out of order.
				if (nextTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// The closing end-of-contents tag is consumed only under explicit tagging with seqLen
			// -9999.
			if (explicitTagging && (seqLen == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int len;
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			// mapConnectionProperties must be non-null, or Encode throws here. It is written after
			// the extension, the reverse of the order Decode reads it.
			len = mapConnectionProperties.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (mapConnectionProperties != null)  mapConnectionProperties.Print(_out, "mapConnectionProperties", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
