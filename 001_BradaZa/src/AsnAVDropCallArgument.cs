/*
 * Holds an extensible ASN.1 SEQUENCE of a choice-typed target, a UTF8String cause and an INTEGER
 * reason, and converts it to and from BER. Decode requires those three fields in that order and
 * then gathers any trailing components into an open extension. Encode writes them back in reverse
 * order. Print dumps the fields that are present.
 */
namespace BradaZa {

	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;
	
	public class AsnAVDropCallArgument : Asn1Type {
		public AsnAVDropCallArgument() {
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVDropCallArgument(AsnAVCallOrConnection dropTarget_, Asn1UTF8String u8sCause_, Asn1Integer iAvDropReason_) {
			dropTarget = dropTarget_;
			u8sCause = u8sCause_;
			iAvDropReason = iAvDropReason_;
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		/// <summary>
		/// Only the cause and the reason are wrapped; the target reference is stored exactly as
		/// passed.
		/// </summary>
		public AsnAVDropCallArgument(AsnAVCallOrConnection dropTarget_, string u8sCause_, long iAvDropReason_) {
			dropTarget = dropTarget_;
			u8sCause = new Asn1UTF8String(u8sCause_);
			iAvDropReason = new Asn1Integer(iAvDropReason_);
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}

		public AsnAVCallOrConnection dropTarget;
		public Asn1UTF8String u8sCause;
		public Asn1Integer iAvDropReason;
		public Asn1OpenExt extElem1;

		public void Init() {
			dropTarget = null;
			u8sCause = null;
			iAvDropReason = null;
			extElem1 = null;
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();
			
			/* Decode each component, if present. */
			if (!context.Expired()) {
				// The target is recognised by peeking rather than matching, because its own Decode
				// reads the tag. Either [0] primitive or [1] constructed is accepted. Any other
				// tag, or an empty sequence, throws Asn1MissingRequiredException.
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(128, 0, 0) || nextTag.Equals(128, 32, 1)) {
					dropTarget = new AsnAVCallOrConnection();
					dropTarget.Decode(buffer, true, lenHolder.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sCause = new Asn1UTF8String();
				u8sCause.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// (0,0,2) is the universal INTEGER tag.
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iAvDropReason = new Asn1Integer();
				iAvDropReason.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Only the UTF8String and INTEGER tags count as out of order here. Any other tag
				// goes into extElem1.
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 0, 2)) {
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
			
			if (explicitTagging && (content_length == Asn1BerDecodeBuffer.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Components are written as reason, then cause, then target, which is the reverse of the
		/// decode order. All three must be non-null, or a NullReferenceException is thrown.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			int encodeLength;
			
			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}

			encodeLength = iAvDropReason.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = u8sCause.Encode(buffer, true);
			totalLength += encodeLength;
			
			encodeLength = dropTarget.Encode(buffer, true);
			totalLength += encodeLength;
			
			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Fields print in declaration order, nested one level deeper, and null ones are left out.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (dropTarget != null)
				dropTarget.Print(_out, "dropTarget", _level + 1);
			
			if (u8sCause != null)
				u8sCause.Print(_out, "u8sCause", _level + 1);
			
			if (iAvDropReason != null)
				iAvDropReason.Print(_out, "iAvDropReason", _level + 1);
			
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end class AsnAVDropCallArgument
}
