/*
 * Converts a request to create a group profile to and from BER. The request holds one required
 * group profile sequence, optionally followed by extension components. Decode reads the profile,
 * rejects a second SEQUENCE tag, and stores anything further in extElem1. Encode reverses this
 * order and adds a SEQUENCE header only when asked for explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerCreateGroupProfileArgument : Asn1Type {
		public AsnGroupProfile groupProfile;
		public Asn1OpenExt extElem1;
		public AsnUserManagerCreateGroupProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerCreateGroupProfileArgument(AsnGroupProfile groupProfile_) {
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			groupProfile = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Nulls both fields so that, after an exception, the object holds only what this
			// decode read.
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			if (ctx.MatchElemTag(0, 32, 16, lenHolder, false)) {
				groupProfile = new AsnGroupProfile ();
				groupProfile.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A SEQUENCE tag after the profile is treated as out of order rather than as
				// extension content.
				if (nextTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Consumes an end-of-contents tag only under explicit tagging when seqLen is -9999.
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
			// groupProfile must be non-null or Encode throws here. The header, if any, is sized
			// from the combined length of the extension and the profile.
			len = groupProfile.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (groupProfile != null)  groupProfile.Print(_out, "groupProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
