/*
 * Represents an SMS message with four required UTF8 strings, a required integer, an optional
 * [0]-tagged contact and an open extension for unknown trailing components. Decode clears the
 * fields with Init, then matches each component tag in a fixed order and throws when a required
 * one is absent. Encode writes the same components in reverse because the encode buffer fills from
 * the end. Print writes the set fields inside nested braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnSMSMessage : Asn1Type 
{

public Asn1UTF8String u8sRefId;
public Asn1UTF8String u8sSenderNumberSC;
public Asn1UTF8String u8sReceiverNumberSC;
public Asn1UTF8String u8sMessage;
public Asn1Integer iContentIsPrivate;
/// <summary>
/// Optional: stays null when the [0] component is absent, and Encode then writes nothing for it.
/// </summary>
public AsnNetDatabaseContact contactReceiver;

/// <summary>
/// Keeps components found after the known fields so they survive a decode and re-encode; null when
/// there are none.
/// </summary>
public Asn1OpenExt extElem1;

public AsnSMSMessage() {
SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSMessage(Asn1UTF8String u8sRefId_, Asn1UTF8String u8sSenderNumberSC_, Asn1UTF8String u8sReceiverNumberSC_, Asn1UTF8String u8sMessage_, Asn1Integer iContentIsPrivate_, AsnNetDatabaseContact contactReceiver_) {
	u8sRefId = u8sRefId_;
	u8sSenderNumberSC = u8sSenderNumberSC_;
	u8sReceiverNumberSC = u8sReceiverNumberSC_;
	u8sMessage = u8sMessage_;
	iContentIsPrivate = iContentIsPrivate_;
	contactReceiver = contactReceiver_;
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSMessage(Asn1UTF8String u8sRefId_, Asn1UTF8String u8sSenderNumberSC_, Asn1UTF8String u8sReceiverNumberSC_, Asn1UTF8String u8sMessage_, Asn1Integer iContentIsPrivate_) {
	u8sRefId = u8sRefId_;
	u8sSenderNumberSC = u8sSenderNumberSC_;
	u8sReceiverNumberSC = u8sReceiverNumberSC_;
	u8sMessage = u8sMessage_;
	iContentIsPrivate = iContentIsPrivate_;
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSMessage(System.String u8sRefId_, System.String u8sSenderNumberSC_, System.String u8sReceiverNumberSC_, System.String u8sMessage_, System.Int64 iContentIsPrivate_, AsnNetDatabaseContact contactReceiver_)  {
	u8sRefId = new Asn1UTF8String(u8sRefId_);
	u8sSenderNumberSC = new Asn1UTF8String(u8sSenderNumberSC_);
	u8sReceiverNumberSC = new Asn1UTF8String(u8sReceiverNumberSC_);
	u8sMessage = new Asn1UTF8String(u8sMessage_);
	iContentIsPrivate = new Asn1Integer(iContentIsPrivate_);
	contactReceiver = contactReceiver_;
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

public AsnSMSMessage(System.String u8sRefId_, System.String u8sSenderNumberSC_, System.String u8sReceiverNumberSC_, System.String u8sMessage_, System.Int64 iContentIsPrivate_)  {
	u8sRefId = new Asn1UTF8String(u8sRefId_);
	u8sSenderNumberSC = new Asn1UTF8String(u8sSenderNumberSC_);
	u8sReceiverNumberSC = new Asn1UTF8String(u8sReceiverNumberSC_);
	u8sMessage = new Asn1UTF8String(u8sMessage_);
	iContentIsPrivate = new Asn1Integer(iContentIsPrivate_);
	SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
}

/// <summary>
/// Called at the start of Decode so that an object reused for a second decode keeps no values from
/// the first.
/// </summary>
public void  Init() {
	u8sRefId = null;
	u8sSenderNumberSC = null;
	u8sReceiverNumberSC = null;
	u8sMessage = null;
	iContentIsPrivate = null;
	contactReceiver = null;
	extElem1 = null;
}

public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
	// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the context;
	// otherwise the caller has already read the tag and passes the length in.
	int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
								: implicitLength;
	Init();
	
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder lenHolder = new IntHolder();
	
	// Universal tag 12 is UTF8String; the four strings share it, so only their order tells them
	// apart.
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sRefId = new Asn1UTF8String();
		u8sRefId.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sSenderNumberSC = new Asn1UTF8String();
		u8sSenderNumberSC.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sReceiverNumberSC = new Asn1UTF8String();
		u8sReceiverNumberSC.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
		u8sMessage = new Asn1UTF8String();
		u8sMessage.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	// Universal tag 2 is INTEGER.
	if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
		iContentIsPrivate = new Asn1Integer();
		iContentIsPrivate.Decode(buffer, true, lenHolder.mValue);
	}
	else {
		throw new Asn1MissingRequiredException(buffer);
	}
	
	// Context-specific constructed tag [0]; the contact is decoded with explicit tagging off
	// because the context has already consumed this tag.
	if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
		contactReceiver = new AsnNetDatabaseContact();
		contactReceiver.Decode(buffer, false, lenHolder.mValue);
		// When the length came back as -9999 the component is closed by an end-of-contents marker,
		// read here so the next tag lines up.
		if (lenHolder.mValue == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	if (!(context.Expired())) {
		// A leftover tag that matches a known field means a field is repeated or out of order, so
		// it is rejected rather than taken as an extension.
		Asn1Tag lookahead = buffer.PeekTag();
		if (lookahead.Equals(0, 0, 12) ||
		lookahead.Equals(0, 0, 2) ||
		lookahead.Equals(128, 32, 0)) {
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
	// Written first so it lands last in the output, after all known fields.
	if (extElem1 != null) {
		octetsAdded = extElem1.Encode(buffer, false);
		size += octetsAdded;
	}
	
	if (contactReceiver != null) {
		octetsAdded = contactReceiver.Encode(buffer, false);
		size += octetsAdded;
		// Prepends the [0] tag and a length of octetsAdded, the size of the contact contents just
		// written.
		size += buffer.EncodeTagAndLength(128, 32, 0, octetsAdded);
	}
	
	// The required fields have no null check, so all five must be set before Encode.
	octetsAdded = iContentIsPrivate.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = u8sMessage.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = u8sReceiverNumberSC.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = u8sSenderNumberSC.Encode(buffer, true);
	size += octetsAdded;
	
	octetsAdded = u8sRefId.Encode(buffer, true);
	size += octetsAdded;
	
	/* encode tag and length */
	if (explicitTagging) {
		// size already counts all contents, so it is the SEQUENCE length, and the returned size
		// adds the tag and length octets.
		size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
	}
	
	return size;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level) {

	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (u8sRefId != null) u8sRefId.Print(_out, "u8sRefId", _level+1);
	if (u8sSenderNumberSC != null) u8sSenderNumberSC.Print(_out, "u8sSenderNumberSC", _level+1);
	if (u8sReceiverNumberSC != null) u8sReceiverNumberSC.Print(_out, "u8sReceiverNumberSC", _level+1);
	if (u8sMessage != null) u8sMessage.Print(_out, "u8sMessage", _level+1);
	if (iContentIsPrivate != null) iContentIsPrivate.Print(_out, "iContentIsPrivate", _level+1);
	if (contactReceiver != null) contactReceiver.Print(_out, "contactReceiver", _level+1);
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
	Indent(_out, _level);
	_out.WriteLine("}");
	
}
}
} // end namespace BradaZa
