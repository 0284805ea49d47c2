/******************************************************************
 *
 *  AsnCallRecorderSettings.cs - ASN1 type support for C# class AsnCallRecorderSettings
 *
 ******************************************************************/

using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;


namespace BradaZa
{
/// <summary>
/// Holds ten required settings, integers and UTF-8 strings interleaved, carried as a BER SEQUENCE
/// followed by optional extension components. Decode, Print and the constructors follow the
/// declared field order, and Encode follows it in reverse.
/// </summary>
[ComVisible(false)]
public class AsnCallRecorderSettings : Asn1Type
{
	public Asn1Integer iEnabled;
	public Asn1Integer iUseAudioCompression;
	public Asn1Integer iMaxConn;
	public Asn1UTF8String u8sMSNList;
	public Asn1UTF8String u8sLocationID;
	public Asn1Integer iDoNOTValidateCalledMSN;
	public Asn1UTF8String u8sEncoderPath;
	public Asn1UTF8String u8sEncoderParams;
	public Asn1UTF8String u8sEncoderOutSuffix;
	public Asn1UTF8String u8sManagedMailbox;

	/// <summary>
	/// Keeps any components after u8sManagedMailbox as they were read, so they survive a decode and
	/// re-encode.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Unlike the CER types, every constructor here passes the key from
	/// _UC_Server_Access_Protocol_ManagementValues to SetKey.
	/// </summary>
	public AsnCallRecorderSettings() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnCallRecorderSettings(Asn1Integer iEnabled_, Asn1Integer iUseAudioCompression_, Asn1Integer iMaxConn_, Asn1UTF8String u8sMSNList_, Asn1UTF8String u8sLocationID_, Asn1Integer iDoNOTValidateCalledMSN_, Asn1UTF8String u8sEncoderPath_, Asn1UTF8String u8sEncoderParams_, Asn1UTF8String u8sEncoderOutSuffix_, Asn1UTF8String u8sManagedMailbox_)
	{
		iEnabled = iEnabled_;
		iUseAudioCompression = iUseAudioCompression_;
		iMaxConn = iMaxConn_;
		u8sMSNList = u8sMSNList_;
		u8sLocationID = u8sLocationID_;
		iDoNOTValidateCalledMSN = iDoNOTValidateCalledMSN_;
		u8sEncoderPath = u8sEncoderPath_;
		u8sEncoderParams = u8sEncoderParams_;
		u8sEncoderOutSuffix = u8sEncoderOutSuffix_;
		u8sManagedMailbox = u8sManagedMailbox_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	}

	/// <summary>
	/// Arguments must follow the field order exactly; because neighbouring parameters share types,
	/// swapping two longs or two strings still compiles but stores the values in the wrong fields.
	/// </summary>
	public AsnCallRecorderSettings(long iEnabled_, long iUseAudioCompression_, long iMaxConn_, string u8sMSNList_, string u8sLocationID_, long iDoNOTValidateCalledMSN_, string u8sEncoderPath_, string u8sEncoderParams_, string u8sEncoderOutSuffix_, string u8sManagedMailbox_)
	{
		iEnabled = new Asn1Integer(iEnabled_);
		iUseAudioCompression = new Asn1Integer(iUseAudioCompression_);
		iMaxConn = new Asn1Integer(iMaxConn_);
		u8sMSNList = new Asn1UTF8String(u8sMSNList_);
		u8sLocationID = new Asn1UTF8String(u8sLocationID_);
		iDoNOTValidateCalledMSN = new Asn1Integer(iDoNOTValidateCalledMSN_);
		u8sEncoderPath = new Asn1UTF8String(u8sEncoderPath_);
		u8sEncoderParams = new Asn1UTF8String(u8sEncoderParams_);
		u8sEncoderOutSuffix = new Asn1UTF8String(u8sEncoderOutSuffix_);
		u8sManagedMailbox = new Asn1UTF8String(u8sManagedMailbox_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);	}

	/// <summary>
	/// Resets every field, including extElem1, so a reused instance keeps nothing from an earlier
	/// decode; Decode calls this first.
	/// </summary>
	public void Init()
	{
		iEnabled = null;
		iUseAudioCompression = null;
		iMaxConn = null;
		u8sMSNList = null;
		u8sLocationID = null;
		iDoNOTValidateCalledMSN = null;
		u8sEncoderPath = null;
		u8sEncoderParams = null;
		u8sEncoderOutSuffix = null;
		u8sManagedMailbox = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		// With explicit tagging the SEQUENCE tag is consumed and its result drives the context;
		// otherwise implicitLength is taken as given.
		int implTag = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
		IntHolder len = new IntHolder();

		// Fields are matched strictly by position and tag: three INTEGERs, two UTF8Strings, an
		// INTEGER, then four UTF8Strings. Example: if iEnabled is left out, the first two
		// positions take the two following integers, and the third position, expecting INTEGER,
		// finds the UTF8String of u8sMSNList and throws Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, Asn1Tag.INTEGER, len, false)) {
			iEnabled = new Asn1Integer();
			iEnabled.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.INTEGER, len, false)) {
			iUseAudioCompression = new Asn1Integer();
			iUseAudioCompression.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.INTEGER, len, false)) {
			iMaxConn = new Asn1Integer();
			iMaxConn.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sMSNList = new Asn1UTF8String();
			u8sMSNList.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sLocationID = new Asn1UTF8String();
			u8sLocationID.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.INTEGER, len, false)) {
			iDoNOTValidateCalledMSN = new Asn1Integer();
			iDoNOTValidateCalledMSN.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sEncoderPath = new Asn1UTF8String();
			u8sEncoderPath.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sEncoderParams = new Asn1UTF8String();
			u8sEncoderParams.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sEncoderOutSuffix = new Asn1UTF8String();
			u8sEncoderOutSuffix.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sManagedMailbox = new Asn1UTF8String();
			u8sManagedMailbox.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		// Leftover content is accepted as extensions only if its first tag is neither INTEGER nor
		// UTF8String, since either would match a root field type; otherwise Asn1SeqOrderException
		// is thrown.
		if (!context.Expired()) {
			Asn1Tag curTag = buffer.PeekTag ();
			if (curTag.Equals(0, 0, Asn1Tag.INTEGER) || curTag.Equals(0, 0, Asn1Tag.UTF8String)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else {
			extElem1 = null;
		}
		// When explicitly tagged and MatchTag returned -9999, the trailing end-of-contents tag is
		// consumed so the buffer ends past this value.
		if (explicitTagging && implTag == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Writes extensions first and then the ten fields from u8sManagedMailbox back to iEnabled,
	/// then the SEQUENCE tag and length, so the bytes read out in declared order. Every field must
	/// be non-null or its Encode call throws. The return value is the sum of all component lengths
	/// plus tag and length when explicitTagging is true.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int _enclen;

		if (extElem1 != null) {
			_enclen = extElem1.Encode (buffer, false);
			totalEncodedLen += _enclen;
		}
		_enclen = u8sManagedMailbox.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sEncoderOutSuffix.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sEncoderParams.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sEncoderPath.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = iDoNOTValidateCalledMSN.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sLocationID.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sMSNList.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = iMaxConn.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = iUseAudioCompression.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = iEnabled.Encode(buffer, true);
		totalEncodedLen += _enclen;

		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	/// <summary>
	/// Prints only non-null fields, each one level deeper than the braces, followed by extElem1 if
	/// present.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
	
		if (iEnabled != null) {
			iEnabled.Print(_out, "iEnabled", _level + 1);
		}
		if (iUseAudioCompression != null) {
			iUseAudioCompression.Print(_out, "iUseAudioCompression", _level + 1);
		}
		if (iMaxConn != null) {
			iMaxConn.Print(_out, "iMaxConn", _level + 1);
		}
		if (u8sMSNList != null) {
			u8sMSNList.Print(_out, "u8sMSNList", _level + 1);
		}
		if (u8sLocationID != null) {
			u8sLocationID.Print(_out, "u8sLocationID", _level + 1);
		}
		if (iDoNOTValidateCalledMSN != null) {
			iDoNOTValidateCalledMSN.Print(_out, "iDoNOTValidateCalledMSN", _level + 1);
		}
		if (u8sEncoderPath != null) {
			u8sEncoderPath.Print(_out, "u8sEncoderPath", _level + 1);
		}
		if (u8sEncoderParams != null) {
			u8sEncoderParams.Print(_out, "u8sEncoderParams", _level + 1);
		}
		if (u8sEncoderOutSuffix != null) {
			u8sEncoderOutSuffix.Print(_out, "u8sEncoderOutSuffix", _level + 1);
		}
		if (u8sManagedMailbox != null) {
			u8sManagedMailbox.Print(_out, "u8sManagedMailbox", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // end of class AsnCallRecorderSettings
} // end of namespace BradaZa
