/*
 * Converts a request to create a user profile to and from BER. The request has one required user
 * profile sequence and may carry extension components after it. Decode fails if the profile is
 * absent or is followed by another SEQUENCE tag, and keeps the rest in extElem1. Encode writes the
 * extension before the profile and wraps both in a SEQUENCE header under explicit tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
namespace BradaZa {
	public class AsnUserManagerCreateUserProfileArgument : Asn1Type {
		public AsnUserProfile userProfile;
		public Asn1OpenExt extElem1;
		public AsnUserManagerCreateUserProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerCreateUserProfileArgument(AsnUserProfile userProfile_) {
			userProfile = userProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public void Init() {
			userProfile = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears userProfile and extElem1 before reading, so stale values never mix with newly
			// decoded ones.
			Init();
			Asn1BerDecodeContext ctx = new Asn1BerDecodeContext(buffer, seqLen);
			IntHolder lenHolder = new IntHolder();
			if (ctx.MatchElemTag(0, 32, 16, lenHolder, false)) {
				userProfile = new AsnUserProfile ();
				userProfile.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException (buffer);
			if (!ctx.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Another SEQUENCE tag here raises a sequence-order error, so no second profile is
				// accepted.
				if (nextTag.Equals(0, 32, 16)) {
					throw new Asn1SeqOrderException();
				}
		
				extElem1 = new Asn1OpenExt();
				while (!ctx.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// The end-of-contents tag is matched only for explicit tagging with seqLen -9999.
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
			// userProfile must be set or this call throws. The total returned includes the header
			// only when explicitTagging is true.
			len = userProfile.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (userProfile != null)  userProfile.Print(_out, "userProfile", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
