/*
 * Maps two SEQUENCE types to and from BER. One holds a required AsnMetaDirectoryPasswordEncryption
 * value and the other a required AsnMetaDirectorySettings, and each may be followed by extension
 * components that are collected in extElem1. Decode clears the fields with Init, reads the
 * required field inside a context bounded by the sequence length, rejects a repeat of that field's
 * tag and gathers any other trailing components. Encode writes the extension first, then the
 * required field, then the SEQUENCE header, and returns the total byte count.
 */
namespace BradaZa {
	public class AsnGetMetaSettingsArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
	    public AsnMetaDirectoryPasswordEncryption eSendPlainPassword;

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnGetMetaSettingsArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetMetaSettingsArgument(AsnMetaDirectoryPasswordEncryption eSendPlainPassword_) {
			eSendPlainPassword = eSendPlainPassword_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Builds eSendPlainPassword from a raw int through the AsnMetaDirectoryPasswordEncryption
		/// constructor.
		/// </summary>
		public AsnGetMetaSettingsArgument(int eSendPlainPassword_) {
			eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption(eSendPlainPassword_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			eSendPlainPassword = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context0 = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqlen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// A missing eSendPlainPassword aborts the decode with Asn1MissingRequiredException.
			// When the field is present, lenHolder passes the length that MatchElemTag found on to
			// its Decode.
			if (context0.MatchElemTag(0, 0, 10, lenHolder, false)) {
				eSendPlainPassword = new AsnMetaDirectoryPasswordEncryption();
				eSendPlainPassword.Decode(buffer, true, lenHolder.mValue);
			} // end if
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			// After the required field is read, a second element with the same tag is an ordering
			// error rather than extension data, so it throws Asn1SeqOrderException. Any other
			// bytes up to the end of context0 go into extElem1.
			if (!context0.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0, 0, 10)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}

				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context0.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} // end if
			else
				extElem1 = null;

			// Reads the EOC terminator when explicit tagging yielded a seqlen of -9999.
			if (explicitTagging && (seqlen==-9999)) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		} // Decode

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null) {
				encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
				totalBytes += encodedBytes;
			} // end if

			// eSendPlainPassword is cast and encoded without a null check, so it must be set
			// before Encode. It is written after the extension because parts go out in reverse of
			// the decode order.
			encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)eSendPlainPassword).Encode(buffer, true);
			totalBytes += encodedBytes;

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		} // Encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (eSendPlainPassword != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)eSendPlainPassword).Print(_out, "eSendPlainPassword", _level + 1);
			if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // Print
	} // end class AsnGetMetaSettingsArgument

	/// <summary>
	/// Uses the same layout as the argument type above, with metasettings as the single required
	/// field.
	/// </summary>
	public class AsnGetMetaSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
		public AsnMetaDirectorySettings metasettings;

	    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		public AsnGetMetaSettingsResult() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetMetaSettingsResult(AsnMetaDirectorySettings metasettings_) {
			metasettings = metasettings_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			metasettings = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int seqlen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context0 = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, seqlen);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

			// metasettings must be the first element, and if it is absent Decode throws
			// Asn1MissingRequiredException.
			if (context0.MatchElemTag(0, 32, 16, lenHolder, false)) {
				metasettings = new AsnMetaDirectorySettings();
				metasettings.Decode(buffer, true, lenHolder.mValue);
			} // end if
			else
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);

			// A second element carrying the metasettings tag throws Asn1SeqOrderException instead
			// of being absorbed into extElem1.
			if (!context0.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0, 32, 16)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}

				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context0.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} // end if
			else
				extElem1 = null;

			if (explicitTagging && (seqlen == -9999)) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		} // Decode

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytes = 0;
			int encodedBytes;

			if (extElem1 != null) {
				encodedBytes = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
				totalBytes += encodedBytes;
			} // end if

			// metasettings is encoded without a null check, so a result must have it set before
			// Encode.
			encodedBytes = metasettings.Encode(buffer, true);
			totalBytes += encodedBytes;

			if (explicitTagging) {
				totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
			}
			return totalBytes;
		} // Encode

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			// Prints metasettings and the extension one level deeper, skipping any that are null.
			if (metasettings != null) metasettings.Print(_out, "metasettings", _level + 1);
			if (extElem1 != null) ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level); _out.WriteLine("}");
		} // Print
	} // end class AsnGetMetaSettingsResult
}
