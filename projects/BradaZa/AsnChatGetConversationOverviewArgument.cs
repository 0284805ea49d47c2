/*
 * Encodes, decodes and prints a BER SEQUENCE in which every known component is optional and
 * carried under an implicit context tag: [0] and [1] integers, a [2] UTF8String, a [3] integer and
 * a [4] BOOLEAN, followed by any unknown extension components. Decode tries each tag in turn and
 * leaves unmatched fields null. Encode writes only the non-null fields, the extension first and
 * then [4] down to [0], so an object with nothing set encodes as a bare SEQUENCE header. Print
 * lists the fields that are set.
 */
namespace BradaZa {
	using System;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetConversationOverviewArgument : Asn1Type {
		public Asn1Integer iLastKnownGlobTransactionID;
		public Asn1Integer iMaxConversations;
		public Asn1UTF8String u8sEventListCrossRefID;
		public Asn1Integer iNumLastMessages;
		public Asn1Boolean bAddUnread;
		public Asn1OpenExt extElem1;

		public AsnChatGetConversationOverviewArgument () 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Any argument may be null, and each null field is then left out of the encoding.
		/// </summary>
		public AsnChatGetConversationOverviewArgument (Asn1Integer iLastKnownGlobTransactionID_,Asn1Integer iMaxConversations_,Asn1UTF8String u8sEventListCrossRefID_,Asn1Integer iNumLastMessages_,Asn1Boolean bAddUnread_) 
		{
			iLastKnownGlobTransactionID = iLastKnownGlobTransactionID_;
			iMaxConversations = iMaxConversations_;
			u8sEventListCrossRefID = u8sEventListCrossRefID_;
			iNumLastMessages = iNumLastMessages_;
			bAddUnread = bAddUnread_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Every field is wrapped here, so all five get encoded; the constructors shown offer no
		/// way to set only some of them from plain values.
		/// </summary>
		public AsnChatGetConversationOverviewArgument (long iLastKnownGlobTransactionID_,long iMaxConversations_,string u8sEventListCrossRefID_,long iNumLastMessages_,bool bAddUnread_) 
		{
			iLastKnownGlobTransactionID = new Asn1Integer(iLastKnownGlobTransactionID_);
			iMaxConversations = new Asn1Integer(iMaxConversations_);
			u8sEventListCrossRefID = new Asn1UTF8String(u8sEventListCrossRefID_);
			iNumLastMessages = new Asn1Integer(iNumLastMessages_);
			bAddUnread = new Asn1Boolean(bAddUnread_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init () {
			iLastKnownGlobTransactionID = null;
			iMaxConversations = null;
			u8sEventListCrossRefID = null;
			iNumLastMessages = null;
			bAddUnread = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();

			// Each match passes true for implicit tagging, so the context tag stands in for the
			// field's own type tag, and the content is decoded with explicitTagging false. A
			// missing field is skipped without error, and the next match is tried at the same
			// position.
			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 0, elemLen, true)) {
				iLastKnownGlobTransactionID = new Asn1Integer ();
				iLastKnownGlobTransactionID.Decode (buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 1, elemLen, true)) {
				iMaxConversations = new Asn1Integer ();
				iMaxConversations.Decode (buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 2, elemLen, true)) {
				u8sEventListCrossRefID = new Asn1UTF8String ();
				u8sEventListCrossRefID.Decode (buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 3, elemLen, true)) {
				iNumLastMessages = new Asn1Integer ();
				iNumLastMessages.Decode (buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 4, elemLen, true)) {
				bAddUnread = new Asn1Boolean ();
				bAddUnread.Decode (buffer, false, elemLen.mValue);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Any of the five known tags after the last match means the fields arrived out of
				// order. For example, [0] following [2] is rejected here, because the [0] match
				// had already been tried and passed over.
				if (tag.Equals(128, 0, 0) || tag.Equals(128, 0, 1) || tag.Equals(128, 0, 2) || tag.Equals(128, 0, 3) || tag.Equals(128, 0, 4)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt ();
				// Every remaining component goes into the same extElem1 until the SEQUENCE length
				// runs out.
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Example: with only bAddUnread set to true, its content is one byte and the [4] header 84
		/// 01 adds two, so totalLen is 3, and the SEQUENCE header 30 03 makes the returned length
		/// 5.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
			int totalLen = 0;
			int _tmpLen;

			if (extElem1 != null) {
				_tmpLen = extElem1.Encode (buffer, false);
				totalLen += _tmpLen;
			}

			if (bAddUnread != null) {
				_tmpLen = bAddUnread.Encode (buffer, false);
				totalLen += _tmpLen;
				// The tag goes in after the content, so it lands before the content in the output,
				// and it uses the content length just measured.
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 4, _tmpLen);
			}

			if (iNumLastMessages != null) {
				_tmpLen = iNumLastMessages.Encode (buffer, false);
				totalLen += _tmpLen;
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 3, _tmpLen);
			}

			if (u8sEventListCrossRefID != null) {
				_tmpLen = u8sEventListCrossRefID.Encode (buffer, false);
				totalLen += _tmpLen;
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 2, _tmpLen);
			}

			if (iMaxConversations != null) {
				_tmpLen = iMaxConversations.Encode (buffer, false);
				totalLen += _tmpLen;
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 1, _tmpLen);
			}

			if (iLastKnownGlobTransactionID != null) {
				_tmpLen = iLastKnownGlobTransactionID.Encode (buffer, false);
				totalLen += _tmpLen;
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 0, _tmpLen);
			}

			// Without explicitTagging the caller supplies its own tag and length, so only the
			// contents are counted.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen); 
			}

			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {"); 

			if (iLastKnownGlobTransactionID != null) {
				iLastKnownGlobTransactionID.Print (_out, "iLastKnownGlobTransactionID", _level + 1); 
			}

			if (iMaxConversations != null) {
				iMaxConversations.Print (_out, "iMaxConversations", _level + 1); 
			}

			if (u8sEventListCrossRefID != null) {
				u8sEventListCrossRefID.Print (_out, "u8sEventListCrossRefID", _level + 1); 
			}

			if (iNumLastMessages != null) {
				iNumLastMessages.Print (_out, "iNumLastMessages", _level + 1); 
			}

			if (bAddUnread != null) {
				bAddUnread.Print (_out, "bAddUnread", _level + 1); 
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1); 
			}

			Indent(_out, _level);
			_out.WriteLine("}"); 
		}
	}
}
