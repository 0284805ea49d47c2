/*
 * Carries a SEQUENCE of a conversation ID, a list of user URIs and an event-list cross-reference,
 * all required, followed by an open extension area. Decode reads the three in that order and
 * throws a missing-required error if any is absent, then gathers leftover elements into extElem1.
 * Encode writes them back in reverse order.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnChatSetUserlistArgument : Asn1Type {


public Asn1UTF8String u8sConversationID;

public UTF8StringList u8sUserURIs;

public Asn1UTF8String u8sEventListCrossRefID;

public Asn1OpenExt extElem1;

public AsnChatSetUserlistArgument() {
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSetUserlistArgument(Asn1UTF8String u8sConversationID_, UTF8StringList u8sUserURIs_, Asn1UTF8String u8sEventListCrossRefID_) {
	u8sConversationID = u8sConversationID_;
	u8sUserURIs = u8sUserURIs_;
	u8sEventListCrossRefID = u8sEventListCrossRefID_;
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}

public AsnChatSetUserlistArgument(string u8sConversationID_, UTF8StringList u8sUserURIs_, string u8sEventListCrossRefID_) {
	u8sConversationID = new Asn1UTF8String(u8sConversationID_);
	u8sUserURIs = u8sUserURIs_;
	u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}


public void Init()
{
	u8sConversationID = null;
	u8sUserURIs = null;
	u8sEventListCrossRefID = null;
	extElem1 = null;
}
public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
	int implicitLength) {
	int totalLength;
	// With explicit tagging, the outer SEQUENCE tag is read here and its length comes from the
	// buffer; otherwise the caller has already handled the tag and passes the length in.
	totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	// Init clears every field first, so values from an earlier decode into the same object cannot
	// survive.
	Init();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder diagLen = new IntHolder();

	// Universal tag 12 is UTF8String. The cross-reference ID is matched with the same tag, so only
	// position tells the two strings apart.
	if (context.MatchElemTag(0x00, 0x00, 12, diagLen, false)) {
		u8sConversationID = new Asn1UTF8String();
		u8sConversationID.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	if (context.MatchElemTag(0x00, 0x20, 16, diagLen, false)) {
		u8sUserURIs = new UTF8StringList();
		u8sUserURIs.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	if (context.MatchElemTag(0x00, 0x00, 12, diagLen, false)) {
		u8sEventListCrossRefID = new Asn1UTF8String();
		u8sEventListCrossRefID.Decode(buffer, true, diagLen.mValue);
	} else {
		throw new Asn1MissingRequiredException(buffer);
	}

	if (!context.Expired()) {
		Asn1Tag peekedTag = buffer.PeekTag();
		// A remaining element with a root component's tag means a field is misplaced or repeated,
		// so it is rejected rather than kept as an extension.
		if (peekedTag.Equals(0x00, 0x00, 12) || peekedTag.Equals(0x00, 0x20, 16)) {
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!context.Expired()) {
		    extElem1.DecodeComponent(buffer);
		}
	} else {
		extElem1 = null;
	}

	if (explicitTagging && totalLength == -9999) {
		MatchTag(buffer, Asn1Tag.EOC);
	}
}


/// <summary>
/// Components are encoded last-first and the SEQUENCE header after its contents, so the buffer
/// fills from its end backward. All three required fields must be non-null, or their Encode call
/// throws.
/// </summary>
public override int Encode(Asn1BerEncodeBuffer buffer, bool	explicitTagging) {
	int totalLength = 0;
	int componentLength;
	if (extElem1 != null) {
		componentLength = extElem1.Encode(buffer, false);
		totalLength += componentLength;
	}
	componentLength = u8sEventListCrossRefID.Encode(buffer, true);
	totalLength += componentLength;

	componentLength = u8sUserURIs.Encode(buffer, true);
	totalLength += componentLength;

	componentLength = u8sConversationID.Encode(buffer, true);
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
	if (u8sConversationID != null) u8sConversationID.Print(_out, "u8sConversationID", _level + 1);

	if (u8sUserURIs != null) u8sUserURIs.Print(_out, "u8sUserURIs", _level + 1);

	if (u8sEventListCrossRefID != null) u8sEventListCrossRefID.Print(_out, "u8sEventListCrossRefID", _level + 1);

	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
 }

}

}
