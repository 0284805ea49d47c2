/*
 * Carries a status notification: a cross-reference string, an AsnSMSStatus and an error-reason
 * string, all required, plus an open extension for unknown trailing components. Decode clears the
 * fields with Init and matches the three components in order, Encode writes them in reverse into
 * the back-filled buffer, and Print writes the set fields between braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSMSStatusNotifyArgument : Asn1Type 
{

public Asn1UTF8String u8sMonitorCrossRefID;
public AsnSMSStatus status;
public Asn1UTF8String u8sErrReason;

/// <summary>
/// Null unless decoding found components after the three known fields.
/// </summary>
public Asn1OpenExt extElem1;

public AsnSMSStatusNotifyArgument() {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSStatusNotifyArgument(Asn1UTF8String u8sMonitorCrossRefID_, AsnSMSStatus status_, Asn1UTF8String u8sErrReason_) {
	u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
	status = status_;
	u8sErrReason = u8sErrReason_;
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

/// <summary>
/// Wraps plain values; status_ is kept even if it is not one of the three named constants, and it
/// then prints as UNDEFINED.
/// </summary>
public AsnSMSStatusNotifyArgument(System.String u8sMonitorCrossRefID_, System.Int32 status_, System.String u8sErrReason_)  {
	u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
	status = new AsnSMSStatus(status_);
	u8sErrReason = new Asn1UTF8String(u8sErrReason_);
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public void  Init() {
	u8sMonitorCrossRefID = null;
	status = null;
	u8sErrReason = null;
	extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
								: implicitLength;
	Init();
	
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder lenHolder = new IntHolder();
	
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sMonitorCrossRefID = new Asn1UTF8String();
		u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	// Universal tag 10 is ENUMERATED; the tag is only checked here and not consumed, so Decode is
	// called with explicit tagging to read it.
	if (context.MatchElemTag(0, 0, 10, lenHolder, false)) {
		status = new AsnSMSStatus();
		status.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	// u8sErrReason is required, so an empty reason must still be sent as a zero-length string.
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sErrReason = new Asn1UTF8String();
		u8sErrReason.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	if (!(context.Expired())) {
		Asn1Tag lookahead = buffer.PeekTag();
		// A tag of a known field after the last field is treated as an order error rather than an
		// extension.
		if (lookahead.Equals(0, 0, 12) ||
		lookahead.Equals(0, 0, 10)) {
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!(context.Expired())) {
			extElem1.DecodeComponent(buffer);
		}
	}
	else {
		extElem1 = null;
	}
	
	if (explicitTagging && (totalLength == -9999)) {
		MatchTag (buffer, Asn1Tag.EOC);
	}
	return;
}

public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
	int size = 0, octetsAdded;
	if (extElem1 != null) {
		octetsAdded = extElem1.Encode(buffer, false);
		size += octetsAdded;
	}
	
	// All three fields are written without null checks and must be set before Encode.
	octetsAdded = u8sErrReason.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = status.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = u8sMonitorCrossRefID.Encode(buffer, true);
	size += octetsAdded;
	
	/* encode tag and length */
	if (explicitTagging) {
		size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
	}
	
	return size;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (u8sMonitorCrossRefID != null) u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level+1);
	if (status != null) status.Print(_out, "status", _level+1);
	if (u8sErrReason != null) u8sErrReason.Print(_out, "u8sErrReason", _level+1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
	Indent(_out, _level);
	_out.WriteLine("}");
	
}
}
} // end namespace BradaZa
