/*
 * Holds a record of a contact URI, an optional display name, contact rights, three optional
 * context-tagged members and trailing extension content, and converts it to and from BER. Decode
 * calls Init, reads the members in declared order and keeps whatever follows in extElem1. Encode
 * writes them back in reverse order, and Print lists those that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnChatParty : Asn1Type {
	public Asn1UTF8String u8sContactURI;
	public Asn1UTF8String u8sDisplayName;
	public Asn1Integer iContactRights;
	public Asn1Integer iLastReadSequenceID;
	public Asn1Boolean bReadNotifySupported;
	public AsnNetDatabaseContact contactInformation;
	public Asn1OpenExt extElem1;

	public AsnChatParty() {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatParty(Asn1UTF8String u8sContactURI_, Asn1UTF8String u8sDisplayName_, 
		Asn1Integer iContactRights_, Asn1Integer iLastReadSequenceID_, Asn1Boolean bReadNotifySupported_, 
		AsnNetDatabaseContact contactInformation_) {
		u8sContactURI = u8sContactURI_;
		u8sDisplayName = u8sDisplayName_;
		iContactRights = iContactRights_;
		iLastReadSequenceID = iLastReadSequenceID_;
		bReadNotifySupported = bReadNotifySupported_;
		contactInformation = contactInformation_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	/// <summary>
	/// Sets only the two members that Decode treats as required. The optional ones stay null, and
	/// Encode skips them.
	/// </summary>
	public AsnChatParty(
		Asn1UTF8String u8sContactURI_, 
		Asn1Integer iContactRights_) {
		u8sContactURI = u8sContactURI_;
		iContactRights = iContactRights_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatParty(string u8sContactURI_, string u8sDisplayName_, long iContactRights_, 
		long iLastReadSequenceID_, bool bReadNotifySupported_, AsnNetDatabaseContact contactInformation_) {
		u8sContactURI = new Asn1UTF8String(u8sContactURI_);
		u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
		iContactRights = new Asn1Integer(iContactRights_);
		iLastReadSequenceID = new Asn1Integer(iLastReadSequenceID_);
		bReadNotifySupported = new Asn1Boolean(bReadNotifySupported_);
		contactInformation = contactInformation_;
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}
		
	public AsnChatParty(string u8sContactURI_, long iContactRights_) {
		u8sContactURI = new Asn1UTF8String(u8sContactURI_);
		iContactRights = new Asn1Integer(iContactRights_);
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public void Init() {
		u8sContactURI = null;
		u8sDisplayName = null;
		iContactRights = null;
		iLastReadSequenceID = null;
		bReadNotifySupported = null;
		contactInformation = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, 
		int implicitLength) {
		// With explicit tagging, the SEQUENCE tag is read here and its length is used. Otherwise
		// the caller has already read the tag and passes the length in.
		int llen = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, llen);
		IntHolder vlen = new IntHolder();

		// (0, 0, 12) is the universal UTF8String tag and (0, 0, 2) the universal INTEGER tag. The
		// first UTF8String becomes the contact URI, and only a second one becomes the display
		// name.
		if (context.MatchElemTag(0, 0, 12, vlen, false)) {
			u8sContactURI = new Asn1UTF8String();
			u8sContactURI.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, vlen, false)) {
			u8sDisplayName = new Asn1UTF8String();
			u8sDisplayName.Decode(buffer, true, vlen.mValue);
		}

		if (context.MatchElemTag(0, 0, 2, vlen, false)) {
			iContactRights = new Asn1Integer();
			iContactRights.Decode(buffer, true, vlen.mValue);
		} else throw new Asn1MissingRequiredException(buffer);

		// Context tags [0], [1] and [2] replace the universal tags. These members therefore decode
		// with explicitTagging false, using the length from the matched tag.
		if (context.MatchElemTag(128, 0, 0, vlen, true)) {
			iLastReadSequenceID = new Asn1Integer();
			iLastReadSequenceID.Decode(buffer, false, vlen.mValue);
		}

		if (context.MatchElemTag(128, 0, 1, vlen, true)) {
			bReadNotifySupported = new Asn1Boolean();
			bReadNotifySupported.Decode(buffer, false, vlen.mValue);
		}

		if (context.MatchElemTag(128, 32, 2, vlen, true)) {
			contactInformation = new AsnNetDatabaseContact();
			contactInformation.Decode(buffer, false, vlen.mValue);
			// A [2] length of -9999 is followed by an end-of-contents tag. That tag must be
			// consumed here before the next element is matched.
			if (vlen.mValue == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		// Content left after the known members is one of two cases. A known tag arriving out of
		// order throws Asn1SeqOrderException. Anything else is extension content, gathered into
		// extElem1 until the sequence length is used up.
		if (!context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals(0, 0, 12) || 
				tag.Equals(0, 0, 2) || 
				tag.Equals(128, 0, 0) || 
				tag.Equals(128, 0, 1) || 
				tag.Equals(128, 32, 2)) {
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

		// Members are written last to first, and each context tag is written after its content.
		// With the buffer filling from the end, this produces the order Decode expects, so new
		// members must keep this reverse order.
		if (extElem1 != null) {
			llen = extElem1.Encode(buffer, false);
			totalLen += llen;
		}

		if (contactInformation != null) {
			llen = contactInformation.Encode(buffer, false);
			totalLen += llen;
			// The [2] header is counted on top of the content. For 10 content bytes, one tag byte
			// and one short-form length byte give 12 in totalLen.
			totalLen += buffer.EncodeTagAndLength(128, 32, 2, llen);
		}

		if (bReadNotifySupported != null) {
			llen = bReadNotifySupported.Encode(buffer, false);
			totalLen += llen;
			totalLen += buffer.EncodeTagAndLength(128, 0, 1, llen);
		}

		if (iLastReadSequenceID != null) {
			llen = iLastReadSequenceID.Encode(buffer, false);
			totalLen += llen;
			totalLen += buffer.EncodeTagAndLength(128, 0, 0, llen);
		}

		// There is no null check here. iContactRights and u8sContactURI must be set before Encode,
		// just as Decode requires them.
		llen = iContactRights.Encode(buffer, true);
		totalLen += llen;

		if (u8sDisplayName != null) {
			llen = u8sDisplayName.Encode(buffer, true);
			totalLen += llen;
		}

		llen = u8sContactURI.Encode(buffer, true);
		totalLen += llen;

		if (explicitTagging) {
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sContactURI != null)
			u8sContactURI.Print(_out, "u8sContactURI", _level + 1);

		if (u8sDisplayName != null)
			u8sDisplayName.Print(_out, "u8sDisplayName", _level + 1);

		if (iContactRights != null)
			iContactRights.Print(_out, "iContactRights", _level + 1);

		if (iLastReadSequenceID != null)
			iLastReadSequenceID.Print(_out, "iLastReadSequenceID", _level + 1);

		if (bReadNotifySupported != null)
			bReadNotifySupported.Print(_out, "bReadNotifySupported", _level + 1);

		if (contactInformation != null)
			contactInformation.Print(_out, "contactInformation", _level + 1);

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
