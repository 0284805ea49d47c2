/*
 * Describes one logged client event as an extensible ASN.1 SEQUENCE of five required fields: a
 * connection identifier string, an AsnSystemTime, an integer severity, and two more UTF-8 strings.
 * Decode checks each field's universal tag in declaration order and fails on the first absent one.
 * Content left over after the fifth field goes into extElem1. Encode writes the same fields in
 * reverse into the back-to-front buffer, and Print skips any field that is null.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERLogEvent : Asn1Type
{
	public AsnCERLogEvent() : base()
	{
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogEvent(Asn1UTF8String u8sConnectionIdentifier_, AsnSystemTime utcEventTime_, Asn1Integer iSeverity_, Asn1UTF8String u8sSection_, Asn1UTF8String u8sErrorText_) : base()
	{
		u8sConnectionIdentifier = u8sConnectionIdentifier_;
		utcEventTime = utcEventTime_;
		iSeverity = iSeverity_;
		u8sSection = u8sSection_;
		u8sErrorText = u8sErrorText_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	/// <summary>
	/// Builds every field from plain values. The double goes straight into AsnSystemTime and the
	/// long into Asn1Integer.
	/// </summary>
	public AsnCERLogEvent(string u8sConnectionIdentifier_, double utcEventTime_, long iSeverity_, string u8sSection_, string u8sErrorText_) : base()
	{
		u8sConnectionIdentifier = new Asn1UTF8String(u8sConnectionIdentifier_);
		utcEventTime = new AsnSystemTime(utcEventTime_);
		iSeverity = new Asn1Integer(iSeverity_);
		u8sSection = new Asn1UTF8String(u8sSection_);
		u8sErrorText = new Asn1UTF8String(u8sErrorText_);
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public Asn1UTF8String u8sConnectionIdentifier;

	public AsnSystemTime utcEventTime;

	public Asn1Integer iSeverity;

	public Asn1UTF8String u8sSection;

	public Asn1UTF8String u8sErrorText;

	public Asn1OpenExt extElem1;

	public void Init()
	{
		u8sConnectionIdentifier = null;
		utcEventTime = null;
		iSeverity = null;
		u8sSection = null;
		u8sErrorText = null;
		extElem1 = null;
	}

	/// <summary>
	/// Three of the fields share universal tag 12, so only their position tells them apart. For
	/// example, content holding the identifier, the time and the severity and then ending fails at
	/// the u8sSection match with Asn1MissingRequiredException.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		bool bContextSwitchingTag = context.MatchElemTag(0, 0, 12, lenHolder, false);
		if (bContextSwitchingTag) {
			u8sConnectionIdentifier = new Asn1UTF8String();
			u8sConnectionIdentifier.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// The time field is matched by universal tag 9 and decoded through AsnSystemTime.
		bContextSwitchingTag = context.MatchElemTag(0, 0, 9, lenHolder, false);
		if (bContextSwitchingTag) {
			utcEventTime = new AsnSystemTime();
			utcEventTime.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		bContextSwitchingTag = context.MatchElemTag(0, 0, 2, lenHolder, false);
		if (bContextSwitchingTag) {
			iSeverity = new Asn1Integer();
			iSeverity.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		bContextSwitchingTag = context.MatchElemTag(0, 0, 12, lenHolder, false);
		if (bContextSwitchingTag) {
			u8sSection = new Asn1UTF8String();
			u8sSection.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		// This is the last required field. Anything after it is either extension data or an error.
		bContextSwitchingTag = context.MatchElemTag(0, 0, 12, lenHolder, false);
		if (bContextSwitchingTag) {
			u8sErrorText = new Asn1UTF8String();
			u8sErrorText.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// The check covers every root tag (12, 9 and 2), so a repeated string, time or integer
			// after the fifth field raises Asn1SeqOrderException instead of being stored as an
			// extension.
			bool bInSet = tag.Equals(0, 0, 12) || tag.Equals(0, 0, 9) || tag.Equals(0, 0, 2);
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
		if (explicitTagging && sLen == -9999) {
			base.MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// All five fields must be non-null. They are encoded from u8sErrorText back to
	/// u8sConnectionIdentifier so that the output reads in declaration order once the SEQUENCE
	/// header is prepended.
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
			int len = u8sErrorText.Encode(buffer, true);
			totLen += len;
		}
		{
			int len = u8sSection.Encode(buffer, true);
			totLen += len;
		}
		{
			int len = iSeverity.Encode(buffer, true);
			totLen += len;
		}
		{
			int len = utcEventTime.Encode(buffer, true);
			totLen += len;
		}
		{
			int len = u8sConnectionIdentifier.Encode(buffer, true);
			totLen += len;
		}
		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;
	}

	/// <summary>
	/// Each field is printed one level deeper than the enclosing braces, in declaration order, with
	/// the extension last.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sConnectionIdentifier != null) {
			u8sConnectionIdentifier.Print(_out, "u8sConnectionIdentifier", _level + 1);
		}
		if (utcEventTime != null) {
			utcEventTime.Print(_out, "utcEventTime", _level + 1);
		}
		if (iSeverity != null) {
			iSeverity.Print(_out, "iSeverity", _level + 1);
		}
		if (u8sSection != null) {
			u8sSection.Print(_out, "u8sSection", _level + 1);
		}
		if (u8sErrorText != null) {
			u8sErrorText.Print(_out, "u8sErrorText", _level + 1);
		}
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERLogEvent

}
