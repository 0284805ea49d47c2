/*
 * Holds a conversation ID string, two integers and a list of emoji-reaction records, and converts
 * them to and from BER. Decode calls Init, then requires all four members in fixed order, throwing
 * Asn1MissingRequiredException at the first one missing. It gathers any trailing extension content
 * into extElem1. Encode writes the members back last to first, so none of the four may be null,
 * and Print lists those that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnChatReactionsResult : Asn1Type {
	public Asn1UTF8String u8sConversationID;
	public Asn1Integer iConvSequenceID;
	public Asn1Integer iTransactionID;
	public AsnChatReactionsEmojiList asnEmojiList;
	public Asn1OpenExt extElem1;

	public AsnChatReactionsResult() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsResult(Asn1UTF8String u8sConversationID_, Asn1Integer iConvSequenceID_, 
		Asn1Integer iTransactionID_, AsnChatReactionsEmojiList asnEmojiList_) {
		u8sConversationID = u8sConversationID_;
		iConvSequenceID = iConvSequenceID_;
		iTransactionID = iTransactionID_;
		asnEmojiList = asnEmojiList_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}
		
	public AsnChatReactionsResult(string u8sConversationID_, long iConvSequenceID_, long iTransactionID_, 
		AsnChatReactionsEmojiList asnEmojiList_) {
		u8sConversationID = new Asn1UTF8String(u8sConversationID_);
		iConvSequenceID = new Asn1Integer(iConvSequenceID_);
		iTransactionID = new Asn1Integer(iTransactionID_);
		asnEmojiList = asnEmojiList_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		u8sConversationID = null;
		iConvSequenceID = null;
		iTransactionID = null;
		asnEmojiList = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
		int implicitLength) {
		int llen = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
		IntHolder vlen = new IntHolder();

		if (context.MatchElemTag(0, 0, 12, vlen, false)) {
			u8sConversationID = new Asn1UTF8String();
			u8sConversationID.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// Both integers carry the universal INTEGER tag (0, 0, 2), so only their position tells
		// them apart. The first is iConvSequenceID and the second is iTransactionID.
		if (context.MatchElemTag(0, 0, 2, vlen, false)) {
			iConvSequenceID = new Asn1Integer();
			iConvSequenceID.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 2, vlen, false)) {
			iTransactionID = new Asn1Integer();
			iTransactionID.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// The emoji list is matched by the constructed universal SEQUENCE tag (0, 32, 16). It
		// decodes its records until its own length is used up.
		if (context.MatchElemTag(0, 32, 16, vlen, false)) {
			asnEmojiList = new AsnChatReactionsEmojiList();
			asnEmojiList.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// Leftover content that starts with any of the three known tags is out of order and throws
		// Asn1SeqOrderException. Anything else goes into extElem1.
		if (!context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals(0, 0, 12) || 
				tag.Equals(0, 0, 2) || 
				tag.Equals(0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// An outer length of -9999 is followed by an end-of-contents tag. That tag is consumed
		// only when this method read the SEQUENCE tag itself.
		if (explicitTagging && llen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalLen = 0;
		int llen;

		if (extElem1 != null) {
			llen = extElem1.Encode(buffer, false);
			totalLen += llen;
		}

		// This runs in the reverse of Decode's order: extension, list, transaction ID, sequence
		// ID, then conversation ID, each counted into totalLen.
		llen = asnEmojiList.Encode(buffer, true);
		totalLen += llen;

		llen = iTransactionID.Encode(buffer, true);
		totalLen += llen;

		llen = iConvSequenceID.Encode(buffer, true);
		totalLen += llen;

		llen = u8sConversationID.Encode(buffer, true);
		totalLen += llen;

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sConversationID != null)
			u8sConversationID.Print(_out, "u8sConversationID", _level + 1);

		if (iConvSequenceID != null)
			iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);

		if (iTransactionID != null)
			iTransactionID.Print(_out, "iTransactionID", _level + 1);

		if (asnEmojiList != null)
			asnEmojiList.Print(_out, "asnEmojiList", _level + 1);

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
