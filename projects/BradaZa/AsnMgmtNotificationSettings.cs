/*
 * Holds one set of notification settings and converts it to and from BER-encoded ASN.1 through the
 * runtime's buffer classes. Decode reads twelve components in a fixed order and throws if any is
 * absent. It then gathers any trailing components into an open extension. Encode writes the same
 * components in reverse order and then adds the SEQUENCE header, so the result reads front to back
 * in decode order. Print writes an indented dump of whichever fields are set. Every constructor
 * calls SetKey with the same runtime key.
 */
namespace BradaZa {
	using System;
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// Kept hidden from COM. Fields are declared in wire order, and Decode and Encode walk them in
	/// that order and its reverse.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false ) ]
	public class AsnMgmtNotificationSettings : Asn1Type {
		/// <summary>
		/// Encode calls each of the twelve named components directly, with no null check, so all of
		/// them must be set before encoding. Only extElem1 may be null.
		/// </summary>
		public Asn1Integer iUnansweredCallEMailNotification;
		public Asn1Boolean bEMailNotificationUseCallerMailAddress;
		public Asn1Boolean bEMailNotificationSendEMailsClientSide;
		public Asn1Boolean bEMailNotificationAttacheVCard;
		public Asn1Boolean bEMailNotificationSendEMailsThirdPartyPickup;
		public Asn1Boolean bEMailNotificationUseTelephonyLinkPrefix;
		/// <summary>
		/// This field and objSMSNotificationExclusions share one type and carry the same
		/// constructed SEQUENCE tag, so only their position separates them on the wire.
		/// </summary>
		public AsnMgmtNotificationSettingsExclusions emailNotificationExclusions;
		public Asn1Integer iUnansweredCallSMSNotification;
		public Asn1Boolean bSMSNotificationUseCallerNumberAsOriginator;
		public AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions;
		public Asn1Integer iLanguage;
		public Asn1UTF8String u8sUserDefinedTelephonyLinkPrefix;
		/// <summary>
		/// Holds any components found after the twelve known ones, so a decoded value re-encodes
		/// them unchanged. It is null when there are none, and no constructor sets it.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every component null, the usual state before Decode fills it.
		/// </summary>
		public AsnMgmtNotificationSettings() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the passed objects themselves, so later changes to those objects show up in this
		/// instance.
		/// </summary>
		public AsnMgmtNotificationSettings(Asn1Integer iUnansweredCallEMailNotification_, Asn1Boolean bEMailNotificationUseCallerMailAddress_, Asn1Boolean bEMailNotificationSendEMailsClientSide_, Asn1Boolean bEMailNotificationAttacheVCard_, Asn1Boolean bEMailNotificationSendEMailsThirdPartyPickup_, Asn1Boolean bEMailNotificationUseTelephonyLinkPrefix_, AsnMgmtNotificationSettingsExclusions emailNotificationExclusions_, Asn1Integer iUnansweredCallSMSNotification_, Asn1Boolean bSMSNotificationUseCallerNumberAsOriginator_, AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions_, Asn1Integer iLanguage_, Asn1UTF8String u8sUserDefinedTelephonyLinkPrefix_) {
			iUnansweredCallEMailNotification = iUnansweredCallEMailNotification_;
			bEMailNotificationUseCallerMailAddress = bEMailNotificationUseCallerMailAddress_;
			bEMailNotificationSendEMailsClientSide = bEMailNotificationSendEMailsClientSide_;
			bEMailNotificationAttacheVCard = bEMailNotificationAttacheVCard_;
			bEMailNotificationSendEMailsThirdPartyPickup = bEMailNotificationSendEMailsThirdPartyPickup_;
			bEMailNotificationUseTelephonyLinkPrefix = bEMailNotificationUseTelephonyLinkPrefix_;
			this.emailNotificationExclusions = emailNotificationExclusions_;
			iUnansweredCallSMSNotification = iUnansweredCallSMSNotification_;
			bSMSNotificationUseCallerNumberAsOriginator = bSMSNotificationUseCallerNumberAsOriginator_;
			this.objSMSNotificationExclusions = objSMSNotificationExclusions_;
			iLanguage = iLanguage_;
			u8sUserDefinedTelephonyLinkPrefix = u8sUserDefinedTelephonyLinkPrefix_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each primitive in a new runtime object. Both exclusion objects are stored as
		/// given.
		/// </summary>
		public AsnMgmtNotificationSettings(long iUnansweredCallEMailNotification_, bool bEMailNotificationUseCallerMailAddress_, bool bEMailNotificationSendEMailsClientSide_, bool bEMailNotificationAttacheVCard_, bool bEMailNotificationSendEMailsThirdPartyPickup_, bool bEMailNotificationUseTelephonyLinkPrefix_, AsnMgmtNotificationSettingsExclusions emailNotificationExclusions_, long iUnansweredCallSMSNotification_, bool bSMSNotificationUseCallerNumberAsOriginator_, AsnMgmtNotificationSettingsExclusions objSMSNotificationExclusions_, long iLanguage_, string u8sUserDefinedTelephonyLinkPrefix_) {
			this.iUnansweredCallEMailNotification = new Asn1Integer(iUnansweredCallEMailNotification_);
			this.bEMailNotificationUseCallerMailAddress = new Asn1Boolean(bEMailNotificationUseCallerMailAddress_);
			this.bEMailNotificationSendEMailsClientSide = new Asn1Boolean(bEMailNotificationSendEMailsClientSide_);
			this.bEMailNotificationAttacheVCard = new Asn1Boolean(bEMailNotificationAttacheVCard_);
			this.bEMailNotificationSendEMailsThirdPartyPickup = new Asn1Boolean(bEMailNotificationSendEMailsThirdPartyPickup_);
			this.bEMailNotificationUseTelephonyLinkPrefix = new Asn1Boolean(bEMailNotificationUseTelephonyLinkPrefix_);
			this.emailNotificationExclusions = emailNotificationExclusions_;
			this.iUnansweredCallSMSNotification = new Asn1Integer(iUnansweredCallSMSNotification_);
			this.bSMSNotificationUseCallerNumberAsOriginator = new Asn1Boolean(bSMSNotificationUseCallerNumberAsOriginator_);
			this.objSMSNotificationExclusions = objSMSNotificationExclusions_;
			this.iLanguage = new Asn1Integer(iLanguage_);
			this.u8sUserDefinedTelephonyLinkPrefix = new Asn1UTF8String(u8sUserDefinedTelephonyLinkPrefix_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Nulls every field, extElem1 included, so nothing from an earlier value survives.
		/// </summary>
		public void Init() {
			iUnansweredCallEMailNotification = null;
			bEMailNotificationUseCallerMailAddress = null;
			bEMailNotificationSendEMailsClientSide = null;
			bEMailNotificationAttacheVCard = null;
			bEMailNotificationSendEMailsThirdPartyPickup = null;
			bEMailNotificationUseTelephonyLinkPrefix = null;
			emailNotificationExclusions = null;
			iUnansweredCallSMSNotification = null;
			bSMSNotificationUseCallerNumberAsOriginator = null;
			objSMSNotificationExclusions = null;
			iLanguage = null;
			u8sUserDefinedTelephonyLinkPrefix = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, MatchTag consumes the outer SEQUENCE tag and yields the
			// content length. Otherwise the caller has already read the tag and passes the length
			// in.
			int total = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clearing first means that when a required component is missing and Decode throws,
			// the fields after that point are null rather than left over from a previous decode.
			Init();

			// The context limits component matching to the total bytes of this sequence, so
			// Expired later shows when the content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder lenHolder = new IntHolder();

			// Tags are given as class, form and number. Here (0,0,2) is universal primitive
			// INTEGER. Further on, (0,0,1) is BOOLEAN, (0,32,16) is constructed SEQUENCE and
			// (0,0,12) is UTF8String. Each element is then decoded with explicit tagging, so it
			// reads its own tag.
			bool opt = context.MatchElemTag(0, 0, 2, lenHolder, false);
			if (opt) {
				iUnansweredCallEMailNotification = new Asn1Integer();
				iUnansweredCallEMailNotification.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The six booleans all carry the same universal tag, so they are told apart only by
			// their position. The order here must match Encode exactly.
			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bEMailNotificationUseCallerMailAddress = new Asn1Boolean();
				bEMailNotificationUseCallerMailAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bEMailNotificationSendEMailsClientSide = new Asn1Boolean();
				bEMailNotificationSendEMailsClientSide.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bEMailNotificationAttacheVCard = new Asn1Boolean();
				bEMailNotificationAttacheVCard.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bEMailNotificationSendEMailsThirdPartyPickup = new Asn1Boolean();
				bEMailNotificationSendEMailsThirdPartyPickup.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bEMailNotificationUseTelephonyLinkPrefix = new Asn1Boolean();
				bEMailNotificationUseTelephonyLinkPrefix.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The constructed form bit (32) is set because the exclusions value is itself a
			// SEQUENCE with its own components.
			opt  = context.MatchElemTag(0, 32, 16, lenHolder, false);
			if (opt) {
				emailNotificationExclusions = new AsnMgmtNotificationSettingsExclusions();
				emailNotificationExclusions.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 2, lenHolder, false);
			if (opt) {
				iUnansweredCallSMSNotification = new Asn1Integer();
				iUnansweredCallSMSNotification.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 1, lenHolder, false);
			if (opt) {
				bSMSNotificationUseCallerNumberAsOriginator = new Asn1Boolean();
				bSMSNotificationUseCallerNumberAsOriginator.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 32, 16, lenHolder, false);
			if (opt) {
				objSMSNotificationExclusions = new AsnMgmtNotificationSettingsExclusions();
				objSMSNotificationExclusions.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			opt  = context.MatchElemTag(0, 0, 2, lenHolder, false);
			if (opt) {
				iLanguage = new Asn1Integer();
				iLanguage.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// This is the last required component. Anything after it within the sequence is
			// treated as extension data.
			opt  = context.MatchElemTag(0, 0, 12, lenHolder, false);
			if (opt) {
				u8sUserDefinedTelephonyLinkPrefix = new Asn1UTF8String();
				u8sUserDefinedTelephonyLinkPrefix.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Bytes left inside the sequence after all twelve components are either extensions or
			// a misplaced component.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();

				// If the next tag matches one of the known component types, the element is out of
				// order or repeated. It is rejected rather than silently kept as an extension.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 1) || tag.Equals(0, 32, 16) || tag.Equals(0, 0, 12)) throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();
				// Every remaining component is stored in extElem1 until the sequence length is
				// used up.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// When the outer tag was explicit and MatchTag returned -9999, an end-of-contents tag
			// follows the components and must be consumed here.
			if (explicitTagging && total==-9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Returns the number of bytes written, which includes the SEQUENCE header only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0, encLen;

			// The extension comes first here because it is the last thing on the wire. It is
			// written without a tag of its own, since its components already carry theirs.
			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalLength += encLen;
			}

			// Each component is encoded with its own universal tag, and its byte count is added to
			// the running content length that the header needs.
			encLen = u8sUserDefinedTelephonyLinkPrefix.Encode(buffer, true);
			totalLength += encLen;

			encLen = iLanguage.Encode(buffer, true);
			totalLength += encLen;

			encLen = objSMSNotificationExclusions.Encode(buffer, true);
			totalLength += encLen;

			encLen = bSMSNotificationUseCallerNumberAsOriginator.Encode(buffer, true);
			totalLength += encLen;

			encLen = iUnansweredCallSMSNotification.Encode(buffer, true);
			totalLength += encLen;

			encLen = emailNotificationExclusions.Encode(buffer, true);
			totalLength += encLen;

			encLen = bEMailNotificationUseTelephonyLinkPrefix.Encode(buffer, true);
			totalLength += encLen;

			encLen = bEMailNotificationSendEMailsThirdPartyPickup.Encode(buffer, true);
			totalLength += encLen;

			encLen = bEMailNotificationAttacheVCard.Encode(buffer, true);
			totalLength += encLen;

			encLen = bEMailNotificationSendEMailsClientSide.Encode(buffer, true);
			totalLength += encLen;

			encLen = bEMailNotificationUseCallerMailAddress.Encode(buffer, true);
			totalLength += encLen;

			// The first component in decode order is written last, just before the header.
			encLen = iUnansweredCallEMailNotification.Encode(buffer, true);
			totalLength += encLen;

			if (explicitTagging) {
				// The header covers the summed content length. For example, 40 content bytes take
				// a one-byte SEQUENCE tag and a one-byte short-form length, so the method returns
				// 42. With explicitTagging false it returns 40.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Prints the value as a name, an opening brace and then each component one level deeper.
		/// The caller supplies the variable name and the starting level.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			// Null components are skipped rather than printed, so a partly filled or just reset
			// instance can still be printed.
			if (iUnansweredCallEMailNotification != null) 
				iUnansweredCallEMailNotification.Print(_out, "iUnansweredCallEMailNotification", _level + 1);
			if (bEMailNotificationUseCallerMailAddress != null) 
				bEMailNotificationUseCallerMailAddress.Print(_out, "bEMailNotificationUseCallerMailAddress", _level + 1);
			if (bEMailNotificationSendEMailsClientSide != null) 
				bEMailNotificationSendEMailsClientSide.Print(_out, "bEMailNotificationSendEMailsClientSide", _level + 1);
			if (bEMailNotificationAttacheVCard != null) 
				bEMailNotificationAttacheVCard.Print(_out, "bEMailNotificationAttacheVCard", _level + 1);
			if (bEMailNotificationSendEMailsThirdPartyPickup != null) 
				bEMailNotificationSendEMailsThirdPartyPickup.Print(_out, "bEMailNotificationSendEMailsThirdPartyPickup", _level + 1);
			if (bEMailNotificationUseTelephonyLinkPrefix != null) 
				bEMailNotificationUseTelephonyLinkPrefix.Print(_out, "bEMailNotificationUseTelephonyLinkPrefix", _level + 1);
			if (emailNotificationExclusions != null) 
				emailNotificationExclusions.Print(_out, "emailNotificationExclusions", _level + 1);
			if (iUnansweredCallSMSNotification != null) 
				iUnansweredCallSMSNotification.Print(_out, "iUnansweredCallSMSNotification", _level + 1);
			if (bSMSNotificationUseCallerNumberAsOriginator != null) 
				bSMSNotificationUseCallerNumberAsOriginator.Print(_out, "bSMSNotificationUseCallerNumberAsOriginator", _level + 1);
			if (objSMSNotificationExclusions != null) 
				objSMSNotificationExclusions.Print(_out, "objSMSNotificationExclusions", _level + 1);
			if (iLanguage != null) 
				iLanguage.Print(_out, "iLanguage", _level + 1);
			if (u8sUserDefinedTelephonyLinkPrefix != null) 
				u8sUserDefinedTelephonyLinkPrefix.Print(_out, "u8sUserDefinedTelephonyLinkPrefix", _level + 1);
			// The extension appears only when Decode found trailing components or the field was
			// set directly.
			if (extElem1 != null) 
				extElem1.Print(_out, "extElem1", _level + 1);
			// The closing brace goes back to the caller's level so nested values line up.
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
