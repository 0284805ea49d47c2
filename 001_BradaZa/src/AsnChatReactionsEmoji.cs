/*
 * Holds an emoji string with a list of user strings and converts them to and from BER. Decode
 * requires a UTF8String and then a SEQUENCE list, in that order, and stores any trailing extension
 * content in extElem1. Encode writes them back in reverse, so both members must be set first.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnChatReactionsEmoji : Asn1Type {
	public Asn1UTF8String u8sEmoji;
	public UTF8StringList u8sUsers;
	public Asn1OpenExt extElem1;

	public AsnChatReactionsEmoji() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatReactionsEmoji(Asn1UTF8String u8sEmoji_, UTF8StringList u8sUsers_) {
		u8sEmoji = u8sEmoji_;
		u8sUsers = u8sUsers_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}
		
	public AsnChatReactionsEmoji(string u8sEmoji_, UTF8StringList u8sUsers_) {
		u8sEmoji = new Asn1UTF8String(u8sEmoji_);
		u8sUsers = u8sUsers_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		u8sEmoji = null;
		u8sUsers = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
		int implicitLength) {
		int llen = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
		IntHolder vlen = new IntHolder();

		// (0, 32, 16) is the constructed universal SEQUENCE tag, matched here for the user list.
		// Either member missing throws Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, 12, vlen, false)) {
			u8sEmoji = new Asn1UTF8String();
			u8sEmoji.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 32, 16, vlen, false)) {
			u8sUsers = new UTF8StringList();
			u8sUsers.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// Content may remain after the two members. If its next tag is one of the two known tags,
		// the order is wrong and decoding throws. Any other content is read into extElem1 until
		// the sequence length runs out.
		if (!context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals(0, 0, 12) || 
				tag.Equals(0, 32, 16)) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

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

		// The user list is written before the emoji because encoding runs last member first.
		// Neither member is null-checked.
		llen = u8sUsers.Encode(buffer, true);
		totalLen += llen;

		llen = u8sEmoji.Encode(buffer, true);
		totalLen += llen;

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sEmoji != null)
			u8sEmoji.Print(_out, "u8sEmoji", _level + 1);

		if (u8sUsers != null)
			u8sUsers.Print(_out, "u8sUsers", _level + 1);

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
