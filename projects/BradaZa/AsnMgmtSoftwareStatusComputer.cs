/*
 * Holds one SEQUENCE of eleven required components and an optional extension block, and converts
 * it to and from BER through the ASN.1 runtime. Decode reads the components strictly in
 * declaration order and stops as soon as one is missing, then gathers any trailing content into
 * extElem1. Encode writes the same components in reverse order and then adds the SEQUENCE header,
 * while Print dumps whichever fields are set. Decode and Encode share the public fields, so a
 * decoded object can be re-encoded directly, but any object passed to Encode must have all eleven
 * required fields set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
	/// <summary>
	/// Fields map one-to-one onto the SEQUENCE components in order; every one except extElem1 is
	/// required by Decode and dereferenced by Encode.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtSoftwareStatusComputer : Asn1Type {

		public Asn1UTF8String u8sComputerName;
		public Asn1UTF8String u8sUpdateServer;
		public Asn1UTF8String u8sProCallVersion;
		public Asn1UTF8String u8sProCallPacketIdentifier;
		/// <summary>
		/// Decoded under universal tag 9 (REAL), which fits the double taken by the convenience
		/// constructor.
		/// </summary>
		public AsnSystemTime timProCallLastLogin;
		public Asn1UTF8String u8sUpdateServiceVersion;
		public AsnSystemTime timUpdateServiceLastLogin;
		public Asn1Integer iUpdateServiceStatus;
		public Asn1Integer iUpdateServiceWorkingStatus;
		/// <summary>
		/// Both lists carry the constructed SEQUENCE tag, so Decode tells them apart only by their
		/// position.
		/// </summary>
		public UTF8StringList u8slistInstallLogs;
		public AsnMgmtClientInstallProfilePacketList installedSoftwareList;
		/// <summary>
		/// Holds any components that follow installedSoftwareList; it is null when the encoding
		/// ends there, and then Encode and Print skip it.
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every component null, so callers must fill the required ones, or call Decode,
		/// before Encode.
		/// </summary>
		public AsnMgmtSoftwareStatusComputer() {
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Keeps references to the passed objects, so later changes to them show up in this value;
		/// extElem1 stays null.
		/// </summary>
		public AsnMgmtSoftwareStatusComputer(Asn1UTF8String u8sComputerName_, Asn1UTF8String u8sUpdateServer_, Asn1UTF8String u8sProCallVersion_, Asn1UTF8String u8sProCallPacketIdentifier_, AsnSystemTime timProCallLastLogin_, Asn1UTF8String u8sUpdateServiceVersion_, AsnSystemTime timUpdateServiceLastLogin_, Asn1Integer iUpdateServiceStatus_, Asn1Integer iUpdateServiceWorkingStatus_, UTF8StringList u8slistInstallLogs_, AsnMgmtClientInstallProfilePacketList installedSoftwareList_) {
			u8sComputerName = u8sComputerName_;
			u8sUpdateServer = u8sUpdateServer_;
			u8sProCallVersion = u8sProCallVersion_;
			u8sProCallPacketIdentifier = u8sProCallPacketIdentifier_;
			timProCallLastLogin = timProCallLastLogin_;
			u8sUpdateServiceVersion = u8sUpdateServiceVersion_;
			timUpdateServiceLastLogin = timUpdateServiceLastLogin_;
			iUpdateServiceStatus = iUpdateServiceStatus_;
			iUpdateServiceWorkingStatus = iUpdateServiceWorkingStatus_;
			u8slistInstallLogs = u8slistInstallLogs_;
			installedSoftwareList = installedSoftwareList_;
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps the plain strings, doubles and longs in new ASN.1 objects but takes the two lists
		/// by reference; for example, iUpdateServiceStatus_ = 3 becomes an Asn1Integer holding 3.
		/// </summary>
		public AsnMgmtSoftwareStatusComputer(String u8sComputerName_, String u8sUpdateServer_, String u8sProCallVersion_, String u8sProCallPacketIdentifier_, double timProCallLastLogin_, String u8sUpdateServiceVersion_, double timUpdateServiceLastLogin_, long iUpdateServiceStatus_, long iUpdateServiceWorkingStatus_, UTF8StringList u8slistInstallLogs_, AsnMgmtClientInstallProfilePacketList installedSoftwareList_) {
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			u8sUpdateServer = new Asn1UTF8String(u8sUpdateServer_);
			u8sProCallVersion = new Asn1UTF8String(u8sProCallVersion_);
			u8sProCallPacketIdentifier = new Asn1UTF8String(u8sProCallPacketIdentifier_);
			timProCallLastLogin = new AsnSystemTime(timProCallLastLogin_);
			u8sUpdateServiceVersion = new Asn1UTF8String(u8sUpdateServiceVersion_);
			timUpdateServiceLastLogin = new AsnSystemTime(timUpdateServiceLastLogin_);
			iUpdateServiceStatus = new Asn1Integer(iUpdateServiceStatus_);
			iUpdateServiceWorkingStatus = new Asn1Integer(iUpdateServiceWorkingStatus_);
			u8slistInstallLogs = u8slistInstallLogs_;
			installedSoftwareList = installedSoftwareList_;
		  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Resets every field, extElem1 included, to null; Decode calls it first so that no value
		/// from an earlier decode mixes into the new one.
		/// </summary>
		public void Init() {
			u8sComputerName = null;
			u8sUpdateServer = null;
			u8sProCallVersion = null;
			u8sProCallPacketIdentifier = null;
			timProCallLastLogin = null;
			u8sUpdateServiceVersion = null;
			timUpdateServiceLastLogin = null;
			iUpdateServiceStatus = null;
			iUpdateServiceWorkingStatus = null;
			u8slistInstallLogs = null;
			installedSoftwareList = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			// With explicit tagging the outer SEQUENCE tag is read here and its content length
			// returned; otherwise the caller has already read the tag and passes the length, which
			// may be INDEFINITE_LENGTH.
			int implicitLength_ = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)) : (implicitLength);
			Init();

			// The context tracks the end of this SEQUENCE, by length or by end-of-contents, so
			// MatchElemTag and Expired stop at its boundary; lenHolder receives each matched
			// component's length.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);
			IntHolder lenHolder = new IntHolder();

			// Tag 0,0,12 is the universal primitive UTF8String tag; each required component must
			// match in turn, or decoding stops with Asn1MissingRequiredException and leaves the
			// fields decoded so far set.
			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sComputerName = new Asn1UTF8String();
				u8sComputerName.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sUpdateServer = new Asn1UTF8String();
				u8sUpdateServer.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sProCallVersion = new Asn1UTF8String();
				u8sProCallVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sProCallPacketIdentifier = new Asn1UTF8String();
				u8sProCallPacketIdentifier.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Universal tag 9 is expected for the time value; anything else here, such as a
			// UTF8String, fails as a missing component.
			if (context.MatchElemTag(0,0,9,lenHolder,false)) {
				timProCallLastLogin = new AsnSystemTime();
				timProCallLastLogin.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sUpdateServiceVersion = new Asn1UTF8String();
				u8sUpdateServiceVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,9,lenHolder,false)) {
				timUpdateServiceLastLogin = new AsnSystemTime();
				timUpdateServiceLastLogin.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Universal tag 2, INTEGER, is used for both status fields, which must follow each
			// other in this order.
			if (context.MatchElemTag(0,0,2,lenHolder,false)) {
				iUpdateServiceStatus = new Asn1Integer();
				iUpdateServiceStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,0,2,lenHolder,false)) {
				iUpdateServiceWorkingStatus = new Asn1Integer();
				iUpdateServiceWorkingStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// 0,32,16 is the constructed SEQUENCE tag; the first SEQUENCE after the two integers
			// is always taken as the install logs.
			if (context.MatchElemTag(0,32,16,lenHolder,false)) {
				u8slistInstallLogs = new UTF8StringList();
				u8slistInstallLogs.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0,32,16,lenHolder,false)) {
				installedSoftwareList = new AsnMgmtClientInstallProfilePacketList();
				installedSoftwareList.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Content left after the eleven components is the extension part; if its first tag
			// matches a root component tag, a root component is repeated or misplaced, and
			// Asn1SeqOrderException is raised instead of absorbing it.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if (nextTag.Equals(0,0,12)||nextTag.Equals(0,0,9)||nextTag.Equals(0,0,2)||nextTag.Equals(0,32,16)) throw new Asn1SeqOrderException();

				// Every remaining component up to the end of this SEQUENCE is collected without
				// interpretation.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else {
				extElem1 = null;
			}

			// An indefinite-length outer encoding ends with an end-of-contents marker, which must
			// be consumed so the caller's buffer is left positioned after this value.
			if (explicitTagging && implicitLength_ == Asn1Type.INDEFINITE_LENGTH) MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Returns the number of bytes written: the content plus, with explicit tagging, the
		/// SEQUENCE tag and length. Components go out in reverse decode order because the header
		/// can only be written once totalEncoded is known, so the buffer is filled back to front.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncoded = 0;
			int encLen;

			// The extension is written first because it comes last on the wire; passing false adds
			// no tag around the stored components.
			if (extElem1 != null) {
				encLen = extElem1.Encode(buffer, false);
				totalEncoded += encLen;
			}

			// Each required field is dereferenced without a check, so a null left by the default
			// constructor or by Init throws here.
			encLen = installedSoftwareList.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8slistInstallLogs.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = iUpdateServiceWorkingStatus.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = iUpdateServiceStatus.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = timUpdateServiceLastLogin.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8sUpdateServiceVersion.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = timProCallLastLogin.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8sProCallPacketIdentifier.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8sProCallVersion.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8sUpdateServer.Encode(buffer, true);
			totalEncoded += encLen;

			encLen = u8sComputerName.Encode(buffer, true);
			totalEncoded += encLen;

			// Example: if the components total 130 bytes, the length needs the long form (0x81
			// 0x82), so the header adds 3 bytes and 133 is returned.
			if (explicitTagging) totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncoded);

			return totalEncoded;
		}

		/// <summary>
		/// Writes an indented, brace-delimited listing with each component one level deeper,
		/// skipping null fields so that partly filled or partly decoded values still print.
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sComputerName != null) u8sComputerName.Print(_out, "u8sComputerName", _level + 1);

			if (u8sUpdateServer != null) u8sUpdateServer.Print(_out, "u8sUpdateServer", _level + 1);

			if (u8sProCallVersion != null) u8sProCallVersion.Print(_out, "u8sProCallVersion", _level + 1);

			if (u8sProCallPacketIdentifier != null) u8sProCallPacketIdentifier.Print(_out, "u8sProCallPacketIdentifier", _level + 1);

			if (timProCallLastLogin != null) timProCallLastLogin.Print(_out, "timProCallLastLogin", _level + 1);

			if (u8sUpdateServiceVersion != null) u8sUpdateServiceVersion.Print(_out, "u8sUpdateServiceVersion", _level + 1);

			if (timUpdateServiceLastLogin != null) timUpdateServiceLastLogin.Print(_out, "timUpdateServiceLastLogin", _level + 1);

			if (iUpdateServiceStatus != null) iUpdateServiceStatus.Print(_out, "iUpdateServiceStatus", _level + 1);

			if (iUpdateServiceWorkingStatus != null) iUpdateServiceWorkingStatus.Print(_out, "iUpdateServiceWorkingStatus", _level + 1);

			if (u8slistInstallLogs != null) u8slistInstallLogs.Print(_out, "u8slistInstallLogs", _level + 1);

			if (installedSoftwareList != null) installedSoftwareList.Print(_out, "installedSoftwareList", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // Print

	} // AsnMgmtSoftwareStatusComputer

}
