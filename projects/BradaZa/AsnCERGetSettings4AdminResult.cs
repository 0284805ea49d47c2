/*
 * Holds an extensible ASN.1 SEQUENCE of a boolean followed by a UTF-8 string, and converts it to
 * and from BER. Decode reads the two fields in fixed order and keeps any trailing unknown
 * components in extElem1. Encode writes everything back in reverse into the encode buffer, and
 * Print dumps the fields that are set as an indented tree.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERGetSettings4AdminResult : Asn1Type
{
	public AsnCERGetSettings4AdminResult() : base()
	{
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnCERGetSettings4AdminResult(Asn1Boolean bEnabled_, Asn1UTF8String u8sUploadURI_) : base()
	{
		bEnabled = bEnabled_;
		u8sUploadURI = u8sUploadURI_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnCERGetSettings4AdminResult(bool bEnabled_, string u8sUploadURI_) : base()
	{
		bEnabled = new Asn1Boolean(bEnabled_);
		u8sUploadURI = new Asn1UTF8String(u8sUploadURI_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public Asn1Boolean bEnabled;

	public Asn1UTF8String u8sUploadURI;

	/// <summary>
	/// Keeps components that follow the two known fields so they survive a decode and re-encode;
	/// stays null when there are none.
	/// </summary>
	public Asn1OpenExt extElem1;

	public void Init()
	{
		bEnabled = null;
		u8sUploadURI = null;
		extElem1 = null;
	}

	/// <summary>
	/// Init runs first so a reused instance keeps nothing from an earlier decode. Each field must
	/// appear in order with its universal tag, 1 for BOOLEAN and then 12 for UTF8String, or
	/// Asn1MissingRequiredException is thrown.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		bool bContextSwitchingTag = context.MatchElemTag(0, 0, 1, lenHolder, false);
		if (bContextSwitchingTag) {
			bEnabled = new Asn1Boolean();
			bEnabled.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		bContextSwitchingTag = context.MatchElemTag(0, 0, 12, lenHolder, false);
		if (bContextSwitchingTag) {
			u8sUploadURI = new Asn1UTF8String();
			u8sUploadURI.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// Leftover content counts as extension data unless it starts with a root field's tag,
		// which means a repeated or misplaced field and raises Asn1SeqOrderException.
		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			bool bInSet = tag.Equals(0, 0, 1) || tag.Equals(0, 0, 12);
			if (bInSet) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (true) {
				extElem1.DecodeComponent(buffer);
				if (context.Expired()) break;
			}
		}
		else {
			extElem1 = null;
		}
		// MatchTag returns -9999 for a sequence closed by an end-of-contents marker, and that EOC
		// has to be consumed here so the caller's position is right.
		if (explicitTagging && sLen == -9999) {
			base.MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// The buffer is filled from the back, so the extension goes in first, then the fields in
	/// reverse, and the SEQUENCE header last so that it lands in front. bEnabled and u8sUploadURI
	/// must be non-null. The return value counts every byte written, header included.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = 0;
		if (extElem1 != null)
		{
			int len = extElem1.Encode(buffer,false);
			totLen += len;
		}
		{
			int len = u8sUploadURI.Encode(buffer, true);
			totLen += len;
		}
		{
			int len = bEnabled.Encode(buffer, true);
			totLen += len;
		}
		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (bEnabled != null) {
			bEnabled.Print(_out, "bEnabled", _level + 1);
		}
		if (u8sUploadURI != null) {
			u8sUploadURI.Print(_out, "u8sUploadURI", _level + 1);
		}
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERGetSettings4AdminResult

}
