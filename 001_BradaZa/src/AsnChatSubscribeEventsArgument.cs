/*
 * Carries a SEQUENCE whose only required component is the bReceiveChatEvents BOOLEAN, followed by
 * five optional components under implicit context-specific tags [0] to [4] and an open extension
 * area. Decode reads the BOOLEAN, then tests each optional tag once in ascending order, leaving
 * absent fields null. Encode visits the same fields in reverse, writing only the non-null ones,
 * and Print lists the set fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnChatSubscribeEventsArgument : Asn1Type {


public Asn1Boolean bReceiveChatEvents;

public Asn1Integer iLastKnownGlobTransactionID;

public Asn1Integer iMaxEvents;

public Asn1UTF8String u8sEventListCrossRefID;

public AsnOptionalParameters optionalParams;

public Asn1Boolean bSupportReactions;

public Asn1OpenExt extElem1;

public AsnChatSubscribeEventsArgument() {
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSubscribeEventsArgument(Asn1Boolean bReceiveChatEvents_, Asn1Integer iLastKnownGlobTransactionID_, Asn1Integer iMaxEvents_, Asn1UTF8String u8sEventListCrossRefID_, AsnOptionalParameters optionalParams_, Asn1Boolean bSupportReactions_) {
	bReceiveChatEvents = bReceiveChatEvents_;
	iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
	iMaxEvents = iMaxEvents_;
	u8sEventListCrossRefID = u8sEventListCrossRefID_;
	optionalParams = optionalParams_;
	bSupportReactions = bSupportReactions_;
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

/// <summary>
/// Sets only the required BOOLEAN. Every optional field stays null and is therefore left out by
/// Encode.
/// </summary>
public AsnChatSubscribeEventsArgument(Asn1Boolean bReceiveChatEvents_) {
	bReceiveChatEvents = bReceiveChatEvents_;
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSubscribeEventsArgument(bool bReceiveChatEvents_, long iLastKnownGlobTransactionID_, long iMaxEvents_, string u8sEventListCrossRefID_, AsnOptionalParameters optionalParams_, bool bSupportReactions_) {
	bReceiveChatEvents = new Asn1Boolean(bReceiveChatEvents_);
	iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
	iMaxEvents = new Asn1Integer(iMaxEvents_);
	u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
	optionalParams = optionalParams_;
	bSupportReactions = new Asn1Boolean(bSupportReactions_);
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSubscribeEventsArgument(bool bReceiveChatEvents_) {
	bReceiveChatEvents = new Asn1Boolean(bReceiveChatEvents_);
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}


public void Init()
{
	bReceiveChatEvents = null;
	iLastKnownGlobTransactionID = null;
	iMaxEvents = null;
	u8sEventListCrossRefID = null;
	optionalParams = null;
	bSupportReactions = null;
	extElem1 = null;
}
public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
	int implicitLength) {
	int totalLength;
	totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	Init();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder diagLen = new IntHolder();

	// Universal tag 1 is BOOLEAN. Without it the sequence is rejected before any optional field is
	// examined.
	if (context.MatchElemTag(0x00, 0x00, 1, diagLen, false)) {
		bReceiveChatEvents = new Asn1Boolean();
		bReceiveChatEvents.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	// Class 0x80 is context-specific and this tag replaces the INTEGER tag, so the value is
	// decoded with explicitTagging false using the length held in diagLen. Each tag is tried only
	// once and in order. An optional field that arrives after a higher-numbered one is therefore
	// not matched here and falls through to the order check below.
	if (context.MatchElemTag(0x80, 0x00, 0, diagLen, true)) {
		iLastKnownGlobTransactionID = new Asn1Integer();
		iLastKnownGlobTransactionID.Decode(buffer, false, diagLen.mValue);
	}

	if (context.MatchElemTag(0x80, 0x00, 1, diagLen, true)) {
		iMaxEvents = new Asn1Integer();
		iMaxEvents.Decode(buffer, false, diagLen.mValue);
	}

	if (context.MatchElemTag(0x80, 0x00, 2, diagLen, true)) {
		u8sEventListCrossRefID = new Asn1UTF8String();
		u8sEventListCrossRefID.Decode(buffer, false, diagLen.mValue);
	}

	// Tag [3] carries the constructed bit 0x20 because AsnOptionalParameters is itself
	// constructed. When its length came back as -9999, the closing end-of-contents octets are
	// matched here after the inner decode returns.
	if (context.MatchElemTag(0x80, 0x20, 3, diagLen, true)) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode(buffer, false, diagLen.mValue);
		if (diagLen.mValue == -9999) MatchTag(buffer, Asn1Tag.EOC);
	}

	if (context.MatchElemTag(0x80, 0x00, 4, diagLen, true)) {
		bSupportReactions = new Asn1Boolean();
		bSupportReactions.Decode(buffer, false, diagLen.mValue);
	}

	if (!context.Expired()) {
		Asn1Tag peekedTag = buffer.PeekTag();
		// Any leftover element carrying one of the six root tags is a misplaced or repeated root
		// field and raises a sequence-order error; only unknown tags are kept as extensions.
		if (peekedTag.Equals(0x00, 0x00, 1) || peekedTag.Equals(0x80, 0x00, 0) || peekedTag.Equals(0x80, 0x00, 1) || peekedTag.Equals(0x80, 0x00, 2) || peekedTag.Equals(0x80, 0x20, 3) || peekedTag.Equals(0x80, 0x00, 4)) {
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!context.Expired()) {
		    extElem1.DecodeComponent(buffer);
		}
	} else {
		extElem1 = null;
	}

	// The outer end-of-contents is matched only when this type read its own SEQUENCE tag and got a
	// -9999 length.
	if (explicitTagging && totalLength == -9999) {
		MatchTag(buffer, Asn1Tag.EOC);
	}
}


/// <summary>
/// Encoding runs from the last component back to the first, since the buffer fills from its end.
/// For each optional field the content is written untagged, then its context tag and length are
/// prepended, and both count toward totalLength. For example, iMaxEvents of 5 gives one content
/// byte plus one tag byte and one length byte for [1], adding 3.
/// </summary>
public override int Encode(Asn1BerEncodeBuffer buffer, bool	explicitTagging) {
	int totalLength = 0;
	int componentLength;
	if (extElem1 != null) {
		componentLength = extElem1.Encode(buffer, false);
		totalLength += componentLength;
	}
	if (bSupportReactions != null) {
		componentLength = bSupportReactions.Encode(buffer, false);
		totalLength += componentLength;
		totalLength += buffer.EncodeTagAndLength(0x80, 0x00, 4, componentLength);
	}
	if (optionalParams != null) {
		componentLength = optionalParams.Encode(buffer, false);
		totalLength += componentLength;
		totalLength += buffer.EncodeTagAndLength(0x80, 0x20, 3, componentLength);
	}
	if (u8sEventListCrossRefID != null) {
		componentLength = u8sEventListCrossRefID.Encode(buffer, false);
		totalLength += componentLength;
		totalLength += buffer.EncodeTagAndLength(0x80, 0x00, 2, componentLength);
	}
	if (iMaxEvents != null) {
		componentLength = iMaxEvents.Encode(buffer, false);
		totalLength += componentLength;
		totalLength += buffer.EncodeTagAndLength(0x80, 0x00, 1, componentLength);
	}
	if (iLastKnownGlobTransactionID != null) {
		componentLength = iLastKnownGlobTransactionID.Encode(buffer, false);
		totalLength += componentLength;
		totalLength += buffer.EncodeTagAndLength(0x80, 0x00, 0, componentLength);
	}
	// The required BOOLEAN keeps its universal tag and must be non-null, or this call throws.
	componentLength = bReceiveChatEvents.Encode(buffer, true);
	totalLength += componentLength;
	if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
	}
	return totalLength;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (bReceiveChatEvents != null) bReceiveChatEvents.Print(_out, "bReceiveChatEvents", _level + 1);

	if (iLastKnownGlobTransactionID != null) iLastKnownGlobTransactionID.Print(_out, "iLastKnownGlobTransactionID", _level + 1);

	if (iMaxEvents != null) iMaxEvents.Print(_out, "iMaxEvents", _level + 1);

	if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);

	if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);

	if (bSupportReactions != null) bSupportReactions.Print(_out, "bSupportReactions", _level + 1);

	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
 }

}

}
