/*
 * Encodes, decodes and prints BER data for management-protocol arguments, results and
 * enumerations, one class per ASN.1 type on top of the ASN.1 runtime. The sequence types share one
 * pattern. Decode clears fields with Init, reads the required components in order, and rejects a
 * known tag that shows up after them. It then gathers any remaining components into an open
 * extension. Encode writes components last to first and then adds the SEQUENCE tag and length,
 * while Print dumps the non-null fields at increasing indent. The enumerated types hold integer
 * constants, leave coding to the base class and map values back to names in ToString.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


using Asn1Exception = Com.Garlabex.Asn1.Runtime.Asn1Exception;
using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;

namespace BradaZa
{
///<summary>
/// Asn1 types for module _UC_Server_Access_Protocol_Management
///</summary>

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetConfigurationManagerSettingsResult : Asn1Type
	{
		/// <summary>
		/// The type has no named component, so extElem1 holds every component found in the
		/// sequence; it stays null when the content is empty.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnMgmtSetConfigurationManagerSettingsResult() {
			// Every constructor in the file passes the same module key to SetKey.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Resetting fields here means decoding into a reused instance keeps no values from an
		/// earlier message.
		/// </summary>
		public void Init () {
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicitTagging, MatchTag consumes the universal SEQUENCE tag and returns the
			// content length; otherwise the caller has already read the tag and passes the length
			// in implicitLength.
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			// The context limits reads to total bytes, so Expired turns true once the sequence
			// content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				// Each DecodeComponent call consumes one whole tag-length-value element, and the
				// loop stops at the end of the content.
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the end-of-contents tag after the content is consumed
			// here; with implicit tagging the caller, which read the outer tag, handles it
			// instead.
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary>
		/// The buffer is filled from the end, so contents are written first and the SEQUENCE tag
		/// and length are prefixed afterwards over totLen. The return value is the byte count; with
		/// no extension and explicit tagging it is 0 + 2 = 2 (tag and a zero length).
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				// Open-extension components already carry their own tags, so they are written with
				// explicitTagging false.
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		/// <summary>
		/// Writes the name and an opening brace at _level and children at _level + 1; null fields
		/// are left out.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetCSTAServerSettingsArgument : Asn1Type
	{
		/// <summary>
		/// Required component: Decode throws when it is absent, and Encode dereferences it without
		/// a null check, so it must be set before encoding.
		/// </summary>
		public AsnCSTAServerSettings settings;
		public Asn1OpenExt extElem1;
		public AsnMgmtSetCSTAServerSettingsArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetCSTAServerSettingsArgument(AsnCSTAServerSettings settings_) {
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init () {
			settings = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			// Tag (0,32,16) is universal class, constructed form, number 16, which is SEQUENCE;
			// len receives the element's content length for the nested Decode.
			if (context.MatchElemTag(0,32,16,len,false)) {
				settings = new AsnCSTAServerSettings();
				settings.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second SEQUENCE after the required one would be a repeated known component,
				// not an extension, so it raises a sequence-order error instead of being absorbed
				// into extElem1.
				if (tmpTag.Equals(0,32,16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary>
		/// Example: if settings encodes to 20 bytes and there is no extension, totLen is 20, and
		/// the SEQUENCE tag plus a one-byte length make the result 22.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			// Written after the extension because the buffer fills back to front, which puts
			// settings first on the wire.
			enclen = settings.Encode(buffer, true);
			totLen += enclen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (settings != null) {
				settings.Print(_out, "settings", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetDatabaseManagerSettingsArgument : Asn1Type
	{
		/// <summary>
		/// Required here as well: a first element that is not a SEQUENCE makes Decode throw
		/// Asn1MissingRequiredException.
		/// </summary>
		public AsnMgmtDatabaseManagerSettings settings;
		public Asn1OpenExt extElem1;
		public AsnMgmtSetDatabaseManagerSettingsArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetDatabaseManagerSettingsArgument(AsnMgmtDatabaseManagerSettings settings_) {
			settings = settings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init () {
			settings = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			if (context.MatchElemTag(0,32,16,len,false)) {
				settings = new AsnMgmtDatabaseManagerSettings();
				settings.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// The same order check as the other settings argument: a repeated SEQUENCE tag is
				// not accepted as an extension.
				if (tmpTag.Equals(0,32,16)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			// Must be non-null; the extension, if any, was already written behind it.
			enclen = settings.Encode(buffer, true);
			totLen += enclen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (settings != null) {
				settings.Print(_out, "settings", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetDatabaseManagerSettingsErrorEnum : Asn1Enumerated
	{
		/// <summary>
		/// ToString maps any value other than these two constants to "UNDEFINED".
		/// </summary>
		public const int success = 0;
		public const int accessdenied = 1;
		public AsnMgmtSetDatabaseManagerSettingsErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetDatabaseManagerSettingsErrorEnum(int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base class is asked for content only (false), and _TAG is prefixed here when
			// explicit tagging is requested; the result is content length plus tag and length
			// bytes.
			int totLen = base.Encode(buffer, false);
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			return totLen;
		}
		public override String ToString()
		{
			switch (mValue) {
			case success:	return "success";
			case accessdenied:	return "accessdenied";
			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			// Prints "name = symbol" on one line, using ToString for the symbolic value.
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString()); 
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetGlobalGroupingAttributesArgument : Asn1Type
	{
		/// <summary>
		/// Required UTF8String component, matched in Decode by tag (0,0,12), universal primitive
		/// number 12.
		/// </summary>
		public Asn1UTF8String u8sGroupingAttributeSetGlobal;
		public Asn1OpenExt extElem1;
		public AsnMgmtSetGlobalGroupingAttributesArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGlobalGroupingAttributesArgument(Asn1UTF8String u8sGroupingAttributeSetGlobal_) {
			u8sGroupingAttributeSetGlobal = u8sGroupingAttributeSetGlobal_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// Wraps plain text in an Asn1UTF8String so callers need not build one.
		/// </summary>
		public AsnMgmtSetGlobalGroupingAttributesArgument(String u8sGroupingAttributeSetGlobal_) {
			u8sGroupingAttributeSetGlobal = new Asn1UTF8String(u8sGroupingAttributeSetGlobal_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init () {
			u8sGroupingAttributeSetGlobal = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			if (context.MatchElemTag(0,0,12,len,false)) {
				u8sGroupingAttributeSetGlobal = new Asn1UTF8String();
				u8sGroupingAttributeSetGlobal.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second UTF8String after the required one is out of order rather than an
				// extension.
				if (tmpTag.Equals(0,0,12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			// Dereferenced unconditionally, so the string must be set before Encode.
			enclen = u8sGroupingAttributeSetGlobal.Encode(buffer, true);
			totLen += enclen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (u8sGroupingAttributeSetGlobal != null) {
				u8sGroupingAttributeSetGlobal.Print(_out, "u8sGroupingAttributeSetGlobal", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetGroupProfileArgument : Asn1Type
	{
		/// <summary>
		/// Required INTEGER, the first element on the wire, matched by tag (0,0,2).
		/// </summary>
		public Asn1Integer iSearchFilter;
		public AsnGroupProfile groupProfile;
		/// <summary>
		/// Optional component carried under context-specific tag [0]; null means it is neither
		/// encoded nor printed.
		/// </summary>
		public AsnStringPairList oldMemberListForDeltaChangeCalculation;
		public Asn1OpenExt extElem1;
		public AsnMgmtSetGroupProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileArgument(Asn1Integer iSearchFilter_, AsnGroupProfile groupProfile_, AsnStringPairList oldMemberListForDeltaChangeCalculation_) {
			iSearchFilter = iSearchFilter_;
			groupProfile = groupProfile_;
			oldMemberListForDeltaChangeCalculation = oldMemberListForDeltaChangeCalculation_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		/// <summary>
		/// This overload and the long one without a list leave
		/// oldMemberListForDeltaChangeCalculation null, so Encode omits it.
		/// </summary>
		public AsnMgmtSetGroupProfileArgument(Asn1Integer iSearchFilter_, AsnGroupProfile groupProfile_) {
			iSearchFilter = iSearchFilter_;
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileArgument(long iSearchFilter_, AsnGroupProfile groupProfile_, AsnStringPairList oldMemberListForDeltaChangeCalculation_) {
			iSearchFilter = new Asn1Integer(iSearchFilter_);
			groupProfile = groupProfile_;
			oldMemberListForDeltaChangeCalculation = oldMemberListForDeltaChangeCalculation_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileArgument(long iSearchFilter_, AsnGroupProfile groupProfile_) {
			iSearchFilter = new Asn1Integer(iSearchFilter_);
			groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init () {
			iSearchFilter = null;
			groupProfile = null;
			oldMemberListForDeltaChangeCalculation = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			// Wire order is fixed: integer, then the group profile SEQUENCE, then the optional [0]
			// list; a missing required element throws.
			if (context.MatchElemTag(0,0,2,len,false)) {
				iSearchFilter = new Asn1Integer();
				iSearchFilter.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0,32,16,len,false)) {
				groupProfile = new AsnGroupProfile();
				groupProfile.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Tag (128,32,0) is context-specific, constructed, number 0. The list is decoded with
			// explicitTagging false because [0] takes the place of its own tag, and a -9999 length
			// makes the code consume an end-of-contents tag afterwards.
			if (context.MatchElemTag(128,32,0,len , true)) {
				oldMemberListForDeltaChangeCalculation = new AsnStringPairList();
				oldMemberListForDeltaChangeCalculation.Decode(buffer, false, len.mValue);
				if (len.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
			}
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// Any of the three known tags after the optional element means an element is
				// repeated or out of order, so it is rejected instead of being stored as an
				// extension.
				if (tmpTag.Equals(0,0,2) ||tmpTag.Equals(0,32,16) ||tmpTag.Equals(128,32,0)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			// Example: a list encoding to 10 bytes gets the one-byte [0] tag and a one-byte length
			// prefixed, so totLen grows by 12.
			if (oldMemberListForDeltaChangeCalculation != null) {
				enclen = oldMemberListForDeltaChangeCalculation.Encode(buffer, false);
				totLen += enclen;
				totLen += buffer.EncodeTagAndLength(128,32,0,enclen);
			}
			// Components go in reverse of wire order (extension, list, profile, integer);
			// groupProfile and iSearchFilter must both be non-null.
			enclen = groupProfile.Encode(buffer, true);
			totLen += enclen;
			enclen = iSearchFilter.Encode(buffer, true);
			totLen += enclen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (iSearchFilter != null) {
				iSearchFilter.Print(_out, "iSearchFilter", _level + 1);
			}
			if (groupProfile != null) {
				groupProfile.Print(_out, "groupProfile", _level + 1);
			}
			if (oldMemberListForDeltaChangeCalculation != null) {
				oldMemberListForDeltaChangeCalculation.Print(_out, "oldMemberListForDeltaChangeCalculation", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetGroupProfileErrorEnum : Asn1Enumerated
	{
		/// <summary>
		/// Codes 0 to 5; ToString returns "UNDEFINED" for any other value.
		/// </summary>
		public const int success = 0;
		public const int accessdenied = 1;
		public const int groupnotfound = 2;
		public const int wrongprofileversion = 3;
		public const int errorsavingprofile = 4;
		public const int nosearchparameter = 5;
		public AsnMgmtSetGroupProfileErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileErrorEnum(int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Same scheme as the other enumerations: content from the base class, with _TAG added
			// only for explicit tagging.
			int totLen = base.Encode(buffer, false);
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			return totLen;
		}
		public override String ToString()
		{
			switch (mValue) {
			case success:	return "success";
			case accessdenied:	return "accessdenied";
			case groupnotfound:	return "groupnotfound";
			case wrongprofileversion:	return "wrongprofileversion";
			case errorsavingprofile:	return "errorsavingprofile";
			case nosearchparameter:	return "nosearchparameter";
			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString()); 
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetGroupProfileFilter : Asn1Enumerated
	{
		/// <summary>
		/// The two values this enumeration names; other values print as "UNDEFINED".
		/// </summary>
		public const int groupName = 0;
		public const int objectGUID = 1;
		public AsnMgmtSetGroupProfileFilter() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileFilter(int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Content only from the base class; the tag is prefixed when explicitTagging is true.
			int totLen = base.Encode(buffer, false);
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(_TAG, totLen);
			}
			return totLen;
		}
		public override String ToString()
		{
			switch (mValue) {
			case groupName:	return "groupName";
			case objectGUID:	return "objectGUID";
			}
			return "UNDEFINED";
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level); _out.WriteLine(_varName + " = " + ToString()); 
		}
	}
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetGroupProfileResult : Asn1Type
	{
		/// <summary>
		/// Required BOOLEAN, matched in Decode by tag (0,0,1).
		/// </summary>
		public Asn1Boolean bSuccess;
		public Asn1OpenExt extElem1;
		public AsnMgmtSetGroupProfileResult() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileResult(Asn1Boolean bSuccess_) {
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetGroupProfileResult(bool bSuccess_) {
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public void Init () {
			bSuccess = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int total = (explicitTagging) ? (MatchTag(buffer, Asn1Tag.SEQUENCE)):(implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
			IntHolder len = new IntHolder();
			if (context.MatchElemTag(0,0,1,len,false)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, len.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag tmpTag = buffer.PeekTag();
				// A second BOOLEAN after the required one is treated as out of order, not as an
				// extension.
				if (tmpTag.Equals(0,0,1)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				for (; (!context.Expired()); ) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (total == -9999)) MatchTag(buffer, Asn1Tag.EOC);
		}
		
		/// <summary>
		/// Example: a BOOLEAN encodes in 3 bytes (tag, length 1, value), so a result with no
		/// extension and explicit tagging returns 3 + 2 = 5.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			int enclen;
			if (extElem1 != null) {
				enclen = extElem1.Encode(buffer, false);
				totLen += enclen;
			}
			// bSuccess must be set before encoding, since it is dereferenced without a null check.
			enclen = bSuccess.Encode(buffer, true);
			totLen += enclen;
			if (explicitTagging) {
				totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			}
			return totLen;
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			// Output follows the field order of the sequence: bSuccess first, then any extension
			// components.
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (bSuccess != null) {
				bSuccess.Print(_out, "bSuccess", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
