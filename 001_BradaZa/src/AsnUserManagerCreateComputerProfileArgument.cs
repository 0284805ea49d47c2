/*
 * Converts a request to create a computer profile to and from BER: one required profile sequence,
 * then optional extension components. Decode needs the profile as the first element, raises a
 * sequence-order error if another SEQUENCE tag follows it, and gathers the remainder into
 * extElem1. Encode writes the extension, then the profile, then the outer header when tagging is
 * explicit.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerCreateComputerProfileArgument : Asn1Type {
		public AsnComputerProfile computerProfile;
		public Asn1OpenExt extElem1;
		public AsnUserManagerCreateComputerProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerCreateComputerProfileArgument(AsnComputerProfile computerProfile_) {
			computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			computerProfile = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Starting from nulls means a failed decode never leaves a profile from an earlier
			// call in place.
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			if (ctx.MatchElemTag(0, 32, 16, lenHolder, false)) {
				computerProfile = new AsnComputerProfile ();
				computerProfile.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Extension data may not start with a SEQUENCE tag, since that tag is reserved for
				// the profile component.
				if (nextTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// The closing end-of-contents tag is matched only for explicit tagging with seqLen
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
			// computerProfile must be set or this throws. Its encoding comes after the extension's
			// in call order, mirroring Decode.
			len = computerProfile.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (computerProfile != null)  computerProfile.Print(_out, "computerProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
