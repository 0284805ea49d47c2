/*
 * Converts an e-mail message record to and from BER bytes and prints it as an indented tree.
 * Decode reads four required, universally tagged elements in fixed order, then up to nine optional
 * context-tagged elements [0] to [8], then collects any remaining unknown components into an open
 * extension. Encode writes the same fields in exactly the reverse order and returns the byte
 * count, so a caller can wrap the result. The party, body and attachment lists hand off to their
 * own Decode, Encode and Print, so one call on this type walks the whole message tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using BradaZa;

	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnEMail : Asn1Type {
		/// <summary>
		/// originatorParty, recipientParties, u8sSubject and bodyList are required. Decode throws
		/// if any of them is absent, and Encode dereferences them without a null check, so they
		/// must be set before encoding. The other fields are optional and are left out of the
		/// encoding when null.
		/// </summary>
		public AsnEMailParty originatorParty = null;
		public AsnEMailPartyList recipientParties = null;
		public Asn1UTF8String u8sSubject = null;
		public AsnEMailBodyList bodyList = null;
		public AsnEMailAttachmentList attachmentList = null;
		public AsnEMailPartyList returnParties = null;
		public AsnEMailPartyList carbonCopyParties = null;
		public AsnEMailPartyList blindCarbonParties = null;
		public Asn1Boolean bSendNotification = null;
		public Asn1Boolean bReadNotification = null;
		public Asn1Integer iEmailImportance = null;
		public Asn1UTF8String u8sMessageID = null;
		public AsnStringPairList u8sMapOptionalHeaderElements = null;
		/// <summary>
		/// Holds the unrecognised trailing components that Decode finds, so that Encode writes them
		/// out again. No constructor sets it.
		/// </summary>
		public Asn1OpenExt extElem1 = null;
		
		/// <summary>
		/// Every constructor ends with the same SetKey call, so objects built by any of them carry
		/// the same key value.
		/// </summary>
		public AsnEMail() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMail(
		AsnEMailParty originatorParty_
		, AsnEMailPartyList recipientParties_
		, Asn1UTF8String u8sSubject_
		, AsnEMailBodyList bodyList_
		, AsnEMailAttachmentList attachmentList_
		, AsnEMailPartyList returnParties_
		, AsnEMailPartyList carbonCopyParties_
		, AsnEMailPartyList blindCarbonParties_
		, Asn1Boolean bSendNotification_
		, Asn1Boolean bReadNotification_
		, Asn1Integer iEmailImportance_
		, Asn1UTF8String u8sMessageID_
		, AsnStringPairList u8sMapOptionalHeaderElements_
		)
		{
			originatorParty = originatorParty_;
			recipientParties = recipientParties_;
			u8sSubject = u8sSubject_;
			bodyList = bodyList_;
			attachmentList = attachmentList_;
			returnParties = returnParties_;
			carbonCopyParties = carbonCopyParties_;
			blindCarbonParties = blindCarbonParties_;
			bSendNotification = bSendNotification_;
			bReadNotification = bReadNotification_;
			iEmailImportance = iEmailImportance_;
			u8sMessageID = u8sMessageID_;
			u8sMapOptionalHeaderElements = u8sMapOptionalHeaderElements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Sets only the four required fields. Every optional field stays null and is omitted from
		/// Encode.
		/// </summary>
		public AsnEMail(
		AsnEMailParty originatorParty_
		, AsnEMailPartyList recipientParties_
		, Asn1UTF8String u8sSubject_
		, AsnEMailBodyList bodyList_
		)
		{
			originatorParty = originatorParty_;
			recipientParties = recipientParties_;
			u8sSubject = u8sSubject_;
			bodyList = bodyList_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Wraps plain values in ASN.1 objects. Because the bool, long and string arguments are
		/// always wrapped, bSendNotification, bReadNotification, iEmailImportance and u8sMessageID
		/// are never null after this constructor. They are therefore always encoded, even when the
		/// value is false or 0. The list arguments are stored as given and may stay null.
		/// </summary>
		public AsnEMail(
		AsnEMailParty originatorParty_
		, AsnEMailPartyList recipientParties_
		, string u8sSubject_
		, AsnEMailBodyList bodyList_
		, AsnEMailAttachmentList attachmentList_
		, AsnEMailPartyList returnParties_
		, AsnEMailPartyList carbonCopyParties_
		, AsnEMailPartyList blindCarbonParties_
		, bool bSendNotification_
		, bool bReadNotification_
		, long iEmailImportance_
		, string u8sMessageID_
		, AsnStringPairList u8sMapOptionalHeaderElements_
		)
		{
			originatorParty = originatorParty_;
			recipientParties = recipientParties_;
			u8sSubject = new Asn1UTF8String(u8sSubject_);
			bodyList = bodyList_;
			attachmentList = attachmentList_;
			returnParties = returnParties_;
			carbonCopyParties = carbonCopyParties_;
			blindCarbonParties = blindCarbonParties_;
			bSendNotification = new Asn1Boolean(bSendNotification_);
			bReadNotification = new Asn1Boolean(bReadNotification_);
			iEmailImportance = new Asn1Integer(iEmailImportance_);
			u8sMessageID = new Asn1UTF8String(u8sMessageID_);
			u8sMapOptionalHeaderElements = u8sMapOptionalHeaderElements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMail(
		AsnEMailParty originatorParty_
		, AsnEMailPartyList recipientParties_
		, string u8sSubject_
		, AsnEMailBodyList bodyList_
		)
		{
			originatorParty = originatorParty_;
			recipientParties = recipientParties_;
			u8sSubject = new Asn1UTF8String(u8sSubject_);
			bodyList = bodyList_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Decode calls this first, so an optional element missing from new input cannot keep a
		/// value from an earlier decode into the same object.
		/// </summary>
		public void Init() {
			originatorParty = null;
			recipientParties = null;
			u8sSubject = null;
			bodyList = null;
			attachmentList = null;
			returnParties = null;
			carbonCopyParties = null;
			blindCarbonParties = null;
			bSendNotification = null;
			bReadNotification = null;
			iEmailImportance = null;
			u8sMessageID = null;
			u8sMapOptionalHeaderElements = null;
			extElem1 = null;
		}
	
		/// <summary>
		/// When explicitTagging is true, the outer SEQUENCE tag is read here and its length bounds
		/// the context. When it is false, the caller has already read an implicit tag and passes
		/// that tag's length in implicitLength.
		/// </summary>
		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging
		, int implicitLength) {
			int seqOfLen = - 9999;
			if (explicitTagging)
			seqOfLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else seqOfLen = implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqOfLen);
			IntHolder lenHolder = new IntHolder();
		
			// Required elements are matched in declaration order by class, form and number. Here
			// 0,32,16 is a universal constructed SEQUENCE and 0,0,12 is a universal primitive
			// UTF8String. A missing or misplaced required element throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 32, 16, lenHolder)) {
				originatorParty = new AsnEMailParty();
				originatorParty.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 32, 16, lenHolder)) {
				recipientParties = new AsnEMailPartyList();
				recipientParties.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lenHolder)) {
				u8sSubject = new Asn1UTF8String();
				u8sSubject.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 32, 16, lenHolder)) {
				bodyList = new AsnEMailBodyList();
				bodyList.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Optional elements use context-specific class 128, with form 32 for the constructed
			// lists and 0 for the primitive values. Each child is decoded with explicitTagging
			// false and the length from lenHolder. Each tag is tried once, in tag order, so an
			// optional element that appears out of order falls through to the extension check
			// below.
			if (context.MatchElemTag(128, 32, 0, lenHolder, true)) {
				attachmentList = new AsnEMailAttachmentList();
				attachmentList.Decode(buffer, false, lenHolder.mValue);
				// With implicit decoding the child does not consume the end-of-contents marker of
				// an indefinite-length element, so it is matched here. The primitive elements [4]
				// to [7] have no such step.
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag(128, 32, 1, lenHolder, true)) {
				returnParties = new AsnEMailPartyList();
				returnParties.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag(128, 32, 2, lenHolder, true)) {
				carbonCopyParties = new AsnEMailPartyList();
				carbonCopyParties.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag(128, 32, 3, lenHolder, true)) {
				blindCarbonParties = new AsnEMailPartyList();
				blindCarbonParties.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (context.MatchElemTag(128, 0, 4, lenHolder, true)) {
				bSendNotification = new Asn1Boolean();
				bSendNotification.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag(128, 0, 5, lenHolder, true)) {
				bReadNotification = new Asn1Boolean();
				bReadNotification.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag(128, 0, 6, lenHolder, true)) {
				iEmailImportance = new Asn1Integer();
				iEmailImportance.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag(128, 0, 7, lenHolder, true)) {
				u8sMessageID = new Asn1UTF8String();
				u8sMessageID.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag(128, 32, 8, lenHolder, true)) {
				u8sMapOptionalHeaderElements = new AsnStringPairList();
				u8sMapOptionalHeaderElements.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Anything left in the sequence is either a known element out of place or an unknown
			// extension. A tag belonging to any root element throws Asn1SeqOrderException.
			// Otherwise every remaining component is added to extElem1 until the context's length
			// is used up.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16)
				|| tag.Equals(0, 0, 12)
				|| tag.Equals(128, 32, 0)
				|| tag.Equals(128, 32, 1)
				|| tag.Equals(128, 32, 2)
				|| tag.Equals(128, 32, 3)
				|| tag.Equals(128, 0, 4)
				|| tag.Equals(128, 0, 5)
				|| tag.Equals(128, 0, 6)
				|| tag.Equals(128, 0, 7)
				|| tag.Equals(128, 32, 8)
				) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// The closing end-of-contents marker belongs to this level only when this call read an
			// indefinite-length outer SEQUENCE tag itself.
			if (explicitTagging && seqOfLen == Asn1Const.Asn1IndefiniteLength) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/// <summary>
		/// Writes from last to first: the extension, then the optional elements [8] down to [0],
		/// then bodyList back to originatorParty, and finally the SEQUENCE header. This way each
		/// tag and length is written after its content's byte count is known. For example,
		/// bSendNotification true adds one content byte, one [4] tag byte and one length byte, so
		/// encodeLength grows by 3.
		/// </summary>
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodeLength = 0;
			int _enclen;
			if (extElem1 != null) {
				_enclen = extElem1.Encode(buffer, false);
				encodeLength += _enclen;
			}
			// Each optional element is encoded without its own tag (false) and then prefixed with
			// its context tag. The returned content length fills that tag's length field.
			if (u8sMapOptionalHeaderElements != null) {
				_enclen = u8sMapOptionalHeaderElements.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 32, 8, _enclen);
			}
			if (u8sMessageID != null) {
				_enclen = u8sMessageID.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 0, 7, _enclen);
			}
			if (iEmailImportance != null) {
				_enclen = iEmailImportance.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 0, 6, _enclen);
			}
			if (bReadNotification != null) {
				_enclen = bReadNotification.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 0, 5, _enclen);
			}
			if (bSendNotification != null) {
				_enclen = bSendNotification.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 0, 4, _enclen);
			}
			if (blindCarbonParties != null) {
				_enclen = blindCarbonParties.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 32, 3, _enclen);
			}
			if (carbonCopyParties != null) {
				_enclen = carbonCopyParties.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 32, 2, _enclen);
			}
			if (returnParties != null) {
				_enclen = returnParties.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 32, 1, _enclen);
			}
			if (attachmentList != null) {
				_enclen = attachmentList.Encode(buffer, false);
				encodeLength += _enclen;
				encodeLength += buffer.EncodeTagAndLength(128, 32, 0, _enclen);
			}
			// Required elements carry their own universal tags (true). A null required field fails
			// here.
			_enclen = bodyList.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = u8sSubject.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = recipientParties.Encode(buffer, true);
			encodeLength += _enclen;
			_enclen = originatorParty.Encode(buffer, true);
			encodeLength += _enclen;
			// With explicitTagging false only the content bytes are written, and the caller adds
			// an implicit tag, as this type does for its own optional lists.
			if (explicitTagging) {
				encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
			}
			return encodeLength;
		}
	
		
		/// <summary>
		/// Prints the name and an opening brace at _level, then each non-null field one level
		/// deeper in declaration order, then the closing brace. Null fields are skipped entirely.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (originatorParty != null) {
				originatorParty.Print(_out, "originatorParty", _level+1);
			}
			if (recipientParties != null) {
				recipientParties.Print(_out, "recipientParties", _level+1);
			}
			if (u8sSubject != null) {
				u8sSubject.Print(_out, "u8sSubject", _level+1);
			}
			if (bodyList != null) {
				bodyList.Print(_out, "bodyList", _level+1);
			}
			if (attachmentList != null) {
				attachmentList.Print(_out, "attachmentList", _level+1);
			}
			if (returnParties != null) {
				returnParties.Print(_out, "returnParties", _level+1);
			}
			if (carbonCopyParties != null) {
				carbonCopyParties.Print(_out, "carbonCopyParties", _level+1);
			}
			if (blindCarbonParties != null) {
				blindCarbonParties.Print(_out, "blindCarbonParties", _level+1);
			}
			if (bSendNotification != null) {
				bSendNotification.Print(_out, "bSendNotification", _level+1);
			}
			if (bReadNotification != null) {
				bReadNotification.Print(_out, "bReadNotification", _level+1);
			}
			if (iEmailImportance != null) {
				iEmailImportance.Print(_out, "iEmailImportance", _level+1);
			}
			if (u8sMessageID != null) {
				u8sMessageID.Print(_out, "u8sMessageID", _level+1);
			}
			if (u8sMapOptionalHeaderElements != null) {
				u8sMapOptionalHeaderElements.Print(_out, "u8sMapOptionalHeaderElements", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print(_out, "extElem1", _level+1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
