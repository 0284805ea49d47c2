/*
 * Carries one required UTF8 contact identifier and optional extension components as a BER
 * SEQUENCE. Decode insists that the first element is a UTF8String and then treats any later
 * non-UTF8String content as extension. Encode writes the pieces in reverse and closes with the
 * SEQUENCE header when asked, and Print shows only the fields that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtSubscribeConnectionInformationChangesArgument : Asn1Type {

		public Asn1UTF8String u8sContactID;
		public Asn1OpenExt extElem1;

		public AsnMgmtSubscribeConnectionInformationChangesArgument() {
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSubscribeConnectionInformationChangesArgument(Asn1UTF8String u8sContactID_) {
			u8sContactID = u8sContactID_;
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the string in a new Asn1UTF8String; "abc", for example, becomes a 5-byte element
		/// on the wire: a tag, a length of 3 and three content bytes.
		/// </summary>
		public AsnMgmtSubscribeConnectionInformationChangesArgument(String u8sContactID_) {
			u8sContactID = new Asn1UTF8String(u8sContactID_);
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init() {
			u8sContactID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			int implicitLength_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);
			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new IntHolder();

			// Universal primitive tag 12 is required here; if it is absent, decoding aborts with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A second UTF8String after the contact ID counts as a misplaced root component
				// and throws Asn1SeqOrderException.
				if (nextTag.Equals(0,0,12)) throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && implicitLength_ == Asn1Type.INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncoded = 0;
			int encLen;

			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalEncoded += encLen;
			}

			// u8sContactID is dereferenced without a check, so Encode requires it to be set.
			encLen = u8sContactID.Encode(buffer, true);
			totalEncoded += encLen;

			// Example: the 5-byte contact element alone gives 5 bytes of content, plus a 2-byte
			// header, so 7 is returned with explicit tagging.
			if (explicitTagging) totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);

			return totalEncoded;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sContactID != null) u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // Print

	} // AsnMgmtSubscribeConnectionInformationChangesArgument

}
