/******************************************************************
 *
 *  AsnCERCERSaveCrashDumpArgument.cs - ASN1 type support for C# class AsnCERCERSaveCrashDumpArgument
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
/// Holds three required UTF-8 strings plus any unknown trailing components, and converts them to
/// and from a BER SEQUENCE: Decode fills the fields from a buffer, Encode writes them back, and
/// Print dumps them as an indented tree.
/// </summary>
[ComVisible(false)]
public class AsnCERCERSaveCrashDumpArgument : Asn1Type
{
	public Asn1UTF8String u8sCrossRefID;
	public Asn1UTF8String u8sCrashDumpPath;
	public Asn1UTF8String u8sTargetFolderPath;

	/// <summary>
	/// Collects every component found after the three known strings during Decode, and Encode
	/// writes it back unchanged; it is null when nothing followed them.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnCERCERSaveCrashDumpArgument() {
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERCERSaveCrashDumpArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sCrashDumpPath_, Asn1UTF8String u8sTargetFolderPath_)
	{
		u8sCrossRefID = u8sCrossRefID_;
		u8sCrashDumpPath = u8sCrashDumpPath_;
		u8sTargetFolderPath = u8sTargetFolderPath_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	public AsnCERCERSaveCrashDumpArgument(string u8sCrossRefID_, string u8sCrashDumpPath_, string u8sTargetFolderPath_)
	{
		u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
		u8sCrashDumpPath = new Asn1UTF8String(u8sCrashDumpPath_);
		u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	/// <summary>
	/// Clears all four fields so a reused instance keeps nothing from an earlier decode; Decode
	/// calls it before reading anything.
	/// </summary>
	public void Init()
	{
		u8sCrossRefID = null;
		u8sCrashDumpPath = null;
		u8sTargetFolderPath = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		// With explicit tagging the outer SEQUENCE tag is consumed here and its result drives the
		// decode context; otherwise the caller's implicitLength is used as given.
		int implTag = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
		IntHolder len = new IntHolder();

		// Each field must appear in declared order with a UTF8String tag; a mismatch at any of the
		// three positions throws Asn1MissingRequiredException rather than leaving the field null.
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sCrossRefID = new Asn1UTF8String();
			u8sCrossRefID.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sCrashDumpPath = new Asn1UTF8String();
			u8sCrashDumpPath.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sTargetFolderPath = new Asn1UTF8String();
			u8sTargetFolderPath.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		// Bytes left after the three fields are treated as extensions, but a further UTF8String
		// tag is rejected as out of order because it matches a root field type; every remaining
		// component then goes into extElem1 until the context is used up.
		if (!context.Expired()) {
			Asn1Tag curTag = buffer.PeekTag ();
			if (curTag.Equals(0, 0, Asn1Tag.UTF8String)) {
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
		// When explicitly tagged and MatchTag returned -9999, an end-of-contents tag follows the
		// contents and is consumed here so the buffer ends up past this value.
		if (explicitTagging && implTag == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Writes components last to first and then the SEQUENCE tag and length, which suits a buffer
	/// filled from its end so the bytes read out in declared order. All three strings must be
	/// non-null or the calls throw. Example: strings encoding to 5, 7 and 9 bytes give 21; explicit
	/// tagging adds one tag byte and one short-form length byte, returning 23.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int _enclen;

		if (extElem1 != null) {
			_enclen = extElem1.Encode (buffer, false);
			totalEncodedLen += _enclen;
		}
		_enclen = u8sTargetFolderPath.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sCrashDumpPath.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sCrossRefID.Encode(buffer, true);
		totalEncodedLen += _enclen;

		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	/// <summary>
	/// Null fields are skipped, so a partly filled instance prints without error; children sit one
	/// level deeper than the braces.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
	
		if (u8sCrossRefID != null) {
			u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
		}
		if (u8sCrashDumpPath != null) {
			u8sCrashDumpPath.Print(_out, "u8sCrashDumpPath", _level + 1);
		}
		if (u8sTargetFolderPath != null) {
			u8sTargetFolderPath.Print(_out, "u8sTargetFolderPath", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // end of class AsnCERCERSaveCrashDumpArgument
} // end of namespace BradaZa
