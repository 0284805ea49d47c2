/*
 * Holds a mail connector's settings as a BER SEQUENCE and converts it to and from BER. The
 * SEQUENCE has six UTF8String fields, then three INTEGER fields, then optional open extension
 * data. Decode reads the nine components in declared order and keeps any trailing elements in
 * extElem1. Encode writes the same components back, and Print dumps them as indented text. Decode
 * and Encode share the field layout, so adding or reordering a field means changing both, along
 * with the tag check that follows the required fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtEMailConnectorSettings : Asn1Type
	{


		/// <summary>
		/// Each UTF8String and INTEGER field is required on the wire: Decode throws if one is
		/// absent, and Encode calls into each one without a null check.
		/// </summary>
		public Asn1UTF8String u8sSMTPServer;

		public Asn1UTF8String u8sLoginName;

		public Asn1UTF8String u8sLoginPassword;

		public Asn1UTF8String u8sAdminMailAddr;

		public Asn1UTF8String u8sMailFromAddr;

		public Asn1UTF8String u8sMailFromName;

		public Asn1Integer iSMTPPort;

		public Asn1Integer iAllowUTF8Encoding;

		public Asn1Integer iRequireTLS;

		/// <summary>
		/// Holds any elements found after the nine known components, kept undecoded as extensions;
		/// null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtEMailConnectorSettings() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtEMailConnectorSettings
			(Asn1UTF8String u8sSMTPServer_
			,Asn1UTF8String u8sLoginName_
			,Asn1UTF8String u8sLoginPassword_
			,Asn1UTF8String u8sAdminMailAddr_
			,Asn1UTF8String u8sMailFromAddr_
			,Asn1UTF8String u8sMailFromName_
			,Asn1Integer iSMTPPort_
			,Asn1Integer iAllowUTF8Encoding_
			,Asn1Integer iRequireTLS_) {
			this.u8sSMTPServer = u8sSMTPServer_;
			this.u8sLoginName = u8sLoginName_;
			this.u8sLoginPassword = u8sLoginPassword_;
			this.u8sAdminMailAddr = u8sAdminMailAddr_;
			this.u8sMailFromAddr = u8sMailFromAddr_;
			this.u8sMailFromName = u8sMailFromName_;
			this.iSMTPPort = iSMTPPort_;
			this.iAllowUTF8Encoding = iAllowUTF8Encoding_;
			this.iRequireTLS = iRequireTLS_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values into the runtime types, so a port of 25 becomes an Asn1Integer with
		/// value 25; extElem1 stays null.
		/// </summary>
		public AsnMgmtEMailConnectorSettings
			(String u8sSMTPServer_
			,String u8sLoginName_
			,String u8sLoginPassword_
			,String u8sAdminMailAddr_
			,String u8sMailFromAddr_
			,String u8sMailFromName_
			,long iSMTPPort_
			,long iAllowUTF8Encoding_
			,long iRequireTLS_) {
			this.u8sSMTPServer = new Asn1UTF8String (u8sSMTPServer_);
			this.u8sLoginName = new Asn1UTF8String (u8sLoginName_);
			this.u8sLoginPassword = new Asn1UTF8String (u8sLoginPassword_);
			this.u8sAdminMailAddr = new Asn1UTF8String (u8sAdminMailAddr_);
			this.u8sMailFromAddr = new Asn1UTF8String (u8sMailFromAddr_);
			this.u8sMailFromName = new Asn1UTF8String (u8sMailFromName_);
			this.iSMTPPort = new Asn1Integer (iSMTPPort_);
			this.iAllowUTF8Encoding = new Asn1Integer (iAllowUTF8Encoding_);
			this.iRequireTLS = new Asn1Integer (iRequireTLS_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Clears all ten fields; Decode calls this first so values from an earlier decode do not
		/// survive into the new result.
		/// </summary>
		public void Init()
		{
			this.u8sSMTPServer = null;
			this.u8sLoginName = null;
			this.u8sLoginPassword = null;
			this.u8sAdminMailAddr = null;
			this.u8sMailFromAddr = null;
			this.u8sMailFromName = null;
			this.iSMTPPort = null;
			this.iAllowUTF8Encoding = null;
			this.iRequireTLS = null;
			this.extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is read here and its length taken from
			// it; otherwise the caller has already read the tag and passes the length in.
			int elemLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			this.Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);

			IntHolder lenHolder = new IntHolder();

			// Components are matched strictly in declared order by universal tag, with no
			// skipping: the first missing or mismatched one ends decoding with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sSMTPServer = new Asn1UTF8String();
				u8sSMTPServer.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sLoginName = new Asn1UTF8String();
				u8sLoginName.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sLoginPassword = new Asn1UTF8String();
				u8sLoginPassword.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sAdminMailAddr = new Asn1UTF8String();
				u8sAdminMailAddr.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sMailFromAddr = new Asn1UTF8String();
				u8sMailFromAddr.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1UTF8String.TAGID , lenHolder, false)) {
				u8sMailFromName = new Asn1UTF8String();
				u8sMailFromName.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1Integer.TAGID , lenHolder, false)) {
				iSMTPPort = new Asn1Integer();
				iSMTPPort.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1Integer.TAGID , lenHolder, false)) {
				iAllowUTF8Encoding = new Asn1Integer();
				iAllowUTF8Encoding.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1Integer.TAGID , lenHolder, false)) {
				iRequireTLS = new Asn1Integer();
				iRequireTLS.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Content left after the nine required fields is treated as extension data.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();

				// Tags 12 (UTF8String) and 2 (INTEGER) are the types of this sequence's own
				// fields, so seeing one here means a known component is out of place; a tenth
				// UTF8String, for example, is rejected rather than stored as an extension.
				if (tag.Equals(Asn1Tag.UNIV, 0, 12) ||
				tag.Equals(Asn1Tag.UNIV, 0, 2)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} else {
				this.extElem1 = null;
			}
			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
			// consumed so the buffer is left after this value.
			if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, result;


			// Components are written in reverse of their declared order, extension first, and the
			// SEQUENCE header goes last once its content length is known; because the header
			// precedes the content in BER, the buffer must place later writes in front of earlier
			// ones.
			if (extElem1 != null) {
					// Passes false so no tag of its own is wrapped around the stored extension
					// elements.
					result = extElem1 .Encode(buffer, false);
					totalLen += result;
				}
			// Each required field is written with its own universal tag; a port of 25 yields the
			// bytes 02 01 19. A null required field makes this method throw.
			result = iRequireTLS .Encode(buffer, true);
			totalLen += result;

			result = iAllowUTF8Encoding .Encode(buffer, true);
			totalLen += result;

			result = iSMTPPort .Encode(buffer, true);
			totalLen += result;

			result = u8sMailFromName.Encode(buffer, true);
			totalLen += result;

			result = u8sMailFromAddr.Encode(buffer, true);
			totalLen += result;

			result = u8sAdminMailAddr.Encode(buffer, true);
			totalLen += result;

			result = u8sLoginPassword.Encode(buffer, true);
			totalLen += result;

			result = u8sLoginName.Encode(buffer, true);
			totalLen += result;

			result = u8sSMTPServer.Encode(buffer, true);
			totalLen += result;

			// Without explicit tagging, only the content is written and its length returned,
			// leaving the enclosing type to add its own tag.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		/// <summary>
		/// Prints this object to the specified PrintStream using indentation.
		/// </summary>
		/// <param name="_out">print stream to use for output
		/// </param>
		/// <param name="_varName">variable name or tag to use when printing
		/// this object
		/// </param>
		/// <param name="_level">current level of indentation for
		/// pretty printing
		/// </param>
		/// <seealso cref="#Print(TextWriter)">
		/// </seealso>
		/// <seealso cref="#Print(TextWriter, string)">
		/// </seealso>
		/// <seealso cref="#Print(TextWriter, string, int)">
		/// </seealso>
		/// <seealso cref="#Print(String, int)">
		/// </seealso>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			// Opens a brace block at the given level; present fields print one level deeper and
			// null ones are skipped.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sSMTPServer != null) { u8sSMTPServer.Print(_out, "u8sSMTPServer", _level + 1); }
			if (u8sLoginName != null) { u8sLoginName.Print(_out, "u8sLoginName", _level + 1); }
			if (u8sLoginPassword != null) { u8sLoginPassword.Print(_out, "u8sLoginPassword", _level + 1); }
			if (u8sAdminMailAddr != null) { u8sAdminMailAddr.Print(_out, "u8sAdminMailAddr", _level + 1); }
			if (u8sMailFromAddr != null) { u8sMailFromAddr.Print(_out, "u8sMailFromAddr", _level + 1); }
			if (u8sMailFromName != null) { u8sMailFromName.Print(_out, "u8sMailFromName", _level + 1); }
			if (iSMTPPort != null) { iSMTPPort.Print(_out, "iSMTPPort", _level + 1); }
			if (iAllowUTF8Encoding != null) { iAllowUTF8Encoding.Print(_out, "iAllowUTF8Encoding", _level + 1); }
			if (iRequireTLS != null) { iRequireTLS.Print(_out, "iRequireTLS", _level + 1); }
			if (extElem1 != null) {	extElem1 .Print(_out, "extElem1", _level + 1); }
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
