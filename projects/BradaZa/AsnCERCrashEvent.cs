/******************************************************************
 *
 *  AsnCERCrashEvent.cs - ASN1 type support for C# class AsnCERCrashEvent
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
/// Carries an event time matched under a REAL tag, a UTF-8 dump path and an integer size, read and
/// written as a BER SEQUENCE in that order, with room for trailing extension components.
/// </summary>
[ComVisible(false)]
public class AsnCERCrashEvent : Asn1Type
{
	public AsnSystemTime utcEventTime;
	public Asn1UTF8String u8sPathToDump;
	public Asn1Integer iSizeOfDumpKB;

	public Asn1OpenExt extElem1;

	public AsnCERCrashEvent() {
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERCrashEvent(AsnSystemTime utcEventTime_, Asn1UTF8String u8sPathToDump_, Asn1Integer iSizeOfDumpKB_)
	{
		utcEventTime = utcEventTime_;
		u8sPathToDump = u8sPathToDump_;
		iSizeOfDumpKB = iSizeOfDumpKB_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	/// <summary>
	/// Wraps plain values in their ASN.1 holders with no checks, passing each argument straight to
	/// the matching constructor.
	/// </summary>
	public AsnCERCrashEvent(double utcEventTime_, string u8sPathToDump_, long iSizeOfDumpKB_)
	{
		utcEventTime = new AsnSystemTime(utcEventTime_);
		u8sPathToDump = new Asn1UTF8String(u8sPathToDump_);
		iSizeOfDumpKB = new Asn1Integer(iSizeOfDumpKB_);
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	public void Init()
	{
		utcEventTime = null;
		u8sPathToDump = null;
		iSizeOfDumpKB = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		int implTag = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);
		IntHolder len = new IntHolder();

		// The time field is matched by the REAL tag, so a sender must encode it as REAL. Any
		// missing or wrongly tagged field among the three throws Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, Asn1Tag.REAL, len, false)) {
			utcEventTime = new AsnSystemTime();
			utcEventTime.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.UTF8String, len, false)) {
			u8sPathToDump = new Asn1UTF8String();
			u8sPathToDump.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag(0, 0, Asn1Tag.INTEGER, len, false)) {
			iSizeOfDumpKB = new Asn1Integer();
			iSizeOfDumpKB.Decode(buffer, true, len.mValue);
		}
		else {
			throw new Asn1MissingRequiredException (buffer);
		}
		// A trailing REAL, UTF8String or INTEGER tag is rejected as out of order because it
		// matches a root field type; any other tag starts the extensions kept in extElem1.
		if (!context.Expired()) {
			Asn1Tag curTag = buffer.PeekTag ();
			if (curTag.Equals(0, 0, Asn1Tag.REAL) || curTag.Equals(0, 0, Asn1Tag.UTF8String) || curTag.Equals(0, 0, Asn1Tag.INTEGER)) {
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
		if (explicitTagging && implTag == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Encodes iSizeOfDumpKB, then u8sPathToDump, then utcEventTime after any extensions, so the
	/// output reads time, path, size. Each of the three must be set. The return value counts every
	/// byte written, including tag and length when explicitTagging is true.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int _enclen;

		if (extElem1 != null) {
			_enclen = extElem1.Encode (buffer, false);
			totalEncodedLen += _enclen;
		}
		_enclen = iSizeOfDumpKB.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = u8sPathToDump.Encode(buffer, true);
		totalEncodedLen += _enclen;

		_enclen = utcEventTime.Encode(buffer, true);
		totalEncodedLen += _enclen;

		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	/// <summary>
	/// Prints each non-null field one level deeper, between braces at the given level.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
	
		if (utcEventTime != null) {
			utcEventTime.Print(_out, "utcEventTime", _level + 1);
		}
		if (u8sPathToDump != null) {
			u8sPathToDump.Print(_out, "u8sPathToDump", _level + 1);
		}
		if (iSizeOfDumpKB != null) {
			iSizeOfDumpKB.Print(_out, "iSizeOfDumpKB", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1);
		}

		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // end of class AsnCERCrashEvent
} // end of namespace BradaZa
