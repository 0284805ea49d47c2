/*
 * Maps two SEQUENCE types to and from BER: one holding only open extension components, and one
 * holding a required UTF-8 string, a required AsnContact and optional trailing extension
 * components. Each Decode clears its fields through Init, reads the known fields in order inside a
 * length-bounded context, and collects whatever remains into extElem1. Each Encode writes the same
 * parts in reverse order, adds the SEQUENCE header last and returns the byte count. Print writes
 * an indented dump in braces that skips null fields.
 */
namespace BradaZa {
	public class AsnGetLoggedInContactArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnGetLoggedInContactArgument() {
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context0 = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqlen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// If no bytes are left in the sequence there is no extension, so extElem1 stays null
			// and Encode adds nothing for it.
			if (!context0.Expired()) {
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context0.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} // end if
			else
				extElem1 = null;

			// Consumes the closing EOC tag when explicit tagging returned a seqlen of -9999.
			if (explicitTagging && (seqlen==-9999)) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		} // Decode

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null) {
				encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
				totalBytes += encodedBytes;
			} // end if

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		} // Encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // Print
	} // end class AsnGetLoggedInContactArgument

	/// <summary>
	/// Both fields declared before extElem1 are required. Decode throws
	/// Asn1MissingRequiredException if either is absent, and Encode dereferences both without a
	/// null check, so both must be set before encoding.
	/// </summary>
	public class AsnGetLoggedInContactResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLoggedInUser;
		public AsnContact ownContact;

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnGetLoggedInContactResult() {
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public AsnGetLoggedInContactResult(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLoggedInUser_, AsnContact ownContact_) {
			u8sLoggedInUser = u8sLoggedInUser_;
			ownContact = ownContact_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain string in a new Asn1UTF8String; the other constructor takes one that is
		/// already built.
		/// </summary>
		public AsnGetLoggedInContactResult(string u8sLoggedInUser_, AsnContact ownContact_) {
			u8sLoggedInUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLoggedInUser_);
			ownContact = ownContact_;
			SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
		}

		public void Init() {
			u8sLoggedInUser = null;
			ownContact = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context0 = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqlen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// u8sLoggedInUser must be the first element. lenHolder carries the length that
			// MatchElemTag found, and that length is handed on to the field's own Decode.
			if (context0.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sLoggedInUser = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sLoggedInUser.Decode(buffer, true, lenHolder.mValue);
			} // end if
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			if (context0.MatchElemTag(0, 32, 16, lenHolder, false)) {
				ownContact = new AsnContact();
				ownContact.Decode(buffer, true, lenHolder.mValue);
			} // end if
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			// Anything left after the two required fields counts as extension data. A tag equal to
			// either required field's tag means a repeated or misplaced field, so
			// Asn1SeqOrderException is thrown instead of absorbing it.
			if (!context0.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0, 0, 12) || nextTag.Equals(0, 32, 16)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}

				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context0.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} // end if
			else
				extElem1 = null;

			if (explicitTagging && (seqlen==-9999)) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		} // Decode

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int encodedBytes;

			// Parts are written from last to first: extension, then ownContact, then
			// u8sLoggedInUser, which is the opposite of the order Decode reads them. The SEQUENCE
			// tag and length come after because they need the finished totalBytes.
			if (extElem1 != null) {
				encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
				totalBytes += encodedBytes;
			} // end if

			encodedBytes = ownContact.Encode(buffer, true);
			totalBytes += encodedBytes;

			encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sLoggedInUser).Encode(buffer, true);
			totalBytes += encodedBytes;

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		} // Encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			// Nested fields print one level deeper, and null fields are left out.
			if (u8sLoggedInUser != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)u8sLoggedInUser).Print(_out, "u8sLoggedInUser", _level + 1);
			if (ownContact != null) ownContact.Print(_out, "ownContact", _level + 1);
			if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // Print
	} // end class AsnGetLoggedInContactResult
}
