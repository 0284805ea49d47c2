/*
 * Carries two required UTF-8 strings, the anonymous hint data and a new access token, followed by
 * any unknown extension components, and converts them to and from a BER SEQUENCE. Decode fills the
 * strings in order, throws if either is absent, and gathers every remaining component into
 * extElem1. Encode emits extensions, token, hint data and then the optional SEQUENCE header, which
 * mirrors the decode order. Print writes each non-null field one level deeper than the enclosing
 * block.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetAnonymousUserAccessTokenArgument : Asn1Type {
		public Asn1UTF8String u8sAnonymousHintData;
		public Asn1UTF8String u8sAnonymousNewAccessToken;
		/// <summary>
		/// Keeps the trailing components left after both strings so they survive a
		/// decode-then-encode round trip.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetAnonymousUserAccessTokenArgument() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserAccessTokenArgument(Asn1UTF8String u8sAnonymousHintData_, Asn1UTF8String u8sAnonymousNewAccessToken_) {
			u8sAnonymousHintData = u8sAnonymousHintData_;
			u8sAnonymousNewAccessToken = u8sAnonymousNewAccessToken_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each plain string in a new Asn1UTF8String, while the other overload assigns the
		/// given objects directly.
		/// </summary>
		public AsnAdminSetAnonymousUserAccessTokenArgument(string u8sAnonymousHintData_, string u8sAnonymousNewAccessToken_) {
			u8sAnonymousHintData = new Asn1UTF8String(u8sAnonymousHintData_);
			u8sAnonymousNewAccessToken = new Asn1UTF8String(u8sAnonymousNewAccessToken_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {
			u8sAnonymousHintData = null;
			u8sAnonymousNewAccessToken = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Clears all three fields before reading, so a decode that fails part-way never mixes
			// new values with old ones.
			Init();
			// Both strings use the same universal UTF8String tag (12), so only their position
			// tells them apart: the first match becomes the hint data and the second becomes the
			// token.
			if (lcxt.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
				u8sAnonymousHintData = new Asn1UTF8String();
				u8sAnonymousHintData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (lcxt.MatchElemTag ((short)0, (short)0, 12, lenHolder, false)) {
				u8sAnonymousNewAccessToken = new Asn1UTF8String();
				u8sAnonymousNewAccessToken.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A third UTF8String after the two required ones raises a sequence-order error
				// instead of landing in extElem1.
				if (tag.Equals((short)0, (short)0, 12))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt ();
				do {
					extElem1.DecodeComponent (buffer);
				} while(! lcxt.Expired());
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (totalLength == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null)
				totalLength += extElem1.Encode (buffer, false);
			// The token is encoded before the hint data because parts are added last-first. Both
			// fields must be non-null, because neither call is guarded.
			totalLength += u8sAnonymousNewAccessToken.Encode (buffer, true);
			totalLength += u8sAnonymousHintData.Encode (buffer, true);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			// Fields that are null are skipped, so a partly filled object still prints without
			// error.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if ( u8sAnonymousHintData != null) 
				u8sAnonymousHintData.Print (_out, "u8sAnonymousHintData", _level + 1);
			if ( u8sAnonymousNewAccessToken != null) 
				u8sAnonymousNewAccessToken.Print (_out, "u8sAnonymousNewAccessToken", _level + 1);
			if ( extElem1 != null) 
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
} // asn namespace
