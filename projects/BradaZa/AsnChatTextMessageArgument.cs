/*
 * Holds a chat text message's recipient list, two required UTF8 strings and four optional fields,
 * and converts them to and from a BER-encoded ASN.1 SEQUENCE. Decode first clears every field with
 * Init. It then reads the three required fields by position, tries the optional context-tagged
 * fields [0] to [3] in order, and collects any trailing unknown elements into extElem1. Encode
 * walks the same fields in reverse, extension first, because each value is written before its own
 * tag, so the output is built back to front. Print dumps the non-null fields as an indented tree,
 * and every constructor calls SetKey with the same key.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	/// <summary>
	/// On the wire u8sRecipientURIs, u8sMessage and u8sEventCrossRefID are required; the other four
	/// fields are optional, and a null field means the element is absent.
	/// </summary>
	[ComVisible(false)]
	public class AsnChatTextMessageArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageArgument(UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType_, Com.Garlabex.Asn1.Runtime.Asn1Integer iReplyToSequenceID_)
		{
			// The passed objects are stored by reference; any of the last four left null is
			// skipped by Encode and Print.
			this.u8sRecipientURIs = u8sRecipientURIs_;
			this.u8sMessage = u8sMessage_;
			this.u8sEventCrossRefID = u8sEventCrossRefID_;
			this.u8sConversationID = u8sConversationID_;
			this.u8sConversationName = u8sConversationName_;
			this.iConversationType = iConversationType_;
			this.iReplyToSequenceID = iReplyToSequenceID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageArgument(UTF8StringList u8sRecipientURIs_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
		{
			// Only the required fields are set, so the four optional fields stay null and Encode
			// writes none of the [0] to [3] elements.
			this.u8sRecipientURIs = u8sRecipientURIs_;
			this.u8sMessage = u8sMessage_;
			this.u8sEventCrossRefID = u8sEventCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sMessage_, string u8sEventCrossRefID_, string u8sConversationID_, string u8sConversationName_, long iConversationType_, long iReplyToSequenceID_)
		{
			this.u8sRecipientURIs = u8sRecipientURIs_;
			// Every plain value is wrapped in a new runtime object, so all optional fields end up
			// non-null and Encode writes all of [0] to [3].
			this.u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMessage_);
			this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
			this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
			this.u8sConversationName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationName_);
			this.iConversationType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConversationType_);
			this.iReplyToSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iReplyToSequenceID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sMessage_, string u8sEventCrossRefID_)
		{
			this.u8sRecipientURIs = u8sRecipientURIs_;
			this.u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sMessage_);
			this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Clears every field, including the extension holder, so a field missing from new input
		/// stays null instead of keeping a value from an earlier decode.
		/// </summary>
		public void Init()
		{
			u8sRecipientURIs = null;
			u8sMessage = null;
			u8sEventCrossRefID = null;
			u8sConversationID = null;
			u8sConversationName = null;
			iConversationType = null;
			iReplyToSequenceID = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its length is used;
			// otherwise the caller has already read the tag and passes the length in.
			int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context covers the len bytes of this SEQUENCE, and the MatchElemTag and Expired
			// calls below work within them.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Tag (0, 32, 16) is a universal constructed SEQUENCE, which matches the recipient
			// list; because the list is required, its absence throws Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 32, 16, lenHolder_, false))
			{
				u8sRecipientURIs = new UTF8StringList();
				u8sRecipientURIs.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Both following required fields carry universal UTF8String tag 12, so only position
			// tells them apart: the first such element is the message and the second the
			// cross-reference ID.
			if (context.MatchElemTag(0, 0, 12, lenHolder_, false))
			{
				u8sMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sMessage.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, lenHolder_, false))
			{
				u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sEventCrossRefID.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// The optional fields use context-specific tags [0] to [3] (class 128) and decode with
			// explicitTagging false, the context tag standing in for the universal one; each is
			// tried once, in order.
			if (context.MatchElemTag(128, 0, 0, lenHolder_, true))
			{
				u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sConversationID.Decode(buffer, false, lenHolder_.mValue);
			}
			if (context.MatchElemTag(128, 0, 1, lenHolder_, true))
			{
				u8sConversationName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sConversationName.Decode(buffer, false, lenHolder_.mValue);
			}
			if (context.MatchElemTag(128, 0, 2, lenHolder_, true))
			{
				iConversationType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iConversationType.Decode(buffer, false, lenHolder_.mValue);
			}
			if (context.MatchElemTag(128, 0, 3, lenHolder_, true))
			{
				iReplyToSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iReplyToSequenceID.Decode(buffer, false, lenHolder_.mValue);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
				// A known tag at this point means a field is out of order. For example, if [0]
				// follows [2], the [0] check has already passed, so the element is rejected here
				// rather than kept as an extension.
				if (tmpTag.Equals(0, 32, 16) || tmpTag.Equals(0, 0, 12) || tmpTag.Equals(128, 0, 0) || tmpTag.Equals(128, 0, 1) || tmpTag.Equals(128, 0, 2) || tmpTag.Equals(128, 0, 3))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// Every remaining element, whatever its tag, goes into the single Asn1OpenExt
				// until the SEQUENCE's bytes are used up.
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			// When MatchTag returned -9999 under explicit tagging, the SEQUENCE ends with an EOC
			// tag that must be consumed here.
			if (explicitTagging && (len == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Each block writes its content before its tag and length, so the buffer fills back to
			// front; the order of these blocks, reversed, is the field order on the wire.
			int totalLen = 0;
			int len;
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			// Optional fields are written only when non-null. The header adds to the content
			// length: a 1-byte integer plus a 2-byte [3] tag-and-length header adds 3 to totalLen.
			if (iReplyToSequenceID != null)
			{
				len = iReplyToSequenceID.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength(128, 0, 3, len);
			}
			if (iConversationType != null)
			{
				len = iConversationType.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength(128, 0, 2, len);
			}
			if (u8sConversationName != null)
			{
				len = u8sConversationName.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength(128, 0, 1, len);
			}
			if (u8sConversationID != null)
			{
				len = u8sConversationID.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength(128, 0, 0, len);
			}
			// Required fields are encoded with their own universal tags and are not null-checked,
			// so all three must be set before Encode is called.
			len = u8sEventCrossRefID.Encode(buffer, true);
			totalLen += len;
			len = u8sMessage.Encode(buffer, true);
			totalLen += len;
			len = u8sRecipientURIs.Encode(buffer, true);
			totalLen += len;
			// At this point totalLen is the SEQUENCE's content length, which the outer header
			// needs. The return value includes the header only when the caller asked for explicit
			// tagging.
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		/// <summary>
		/// Fields print in declaration order, one level deeper than the name, which is the reverse
		/// of the order Encode visits them.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sRecipientURIs != null)
			{
				u8sRecipientURIs.Print(_out, "u8sRecipientURIs", _level + 1);
			}
			if (u8sMessage != null)
			{
				u8sMessage.Print(_out, "u8sMessage", _level + 1);
			}
			if (u8sEventCrossRefID != null)
			{
				u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
			}
			if (u8sConversationID != null)
			{
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			}
			if (u8sConversationName != null)
			{
				u8sConversationName.Print(_out, "u8sConversationName", _level + 1);
			}
			if (iConversationType != null)
			{
				iConversationType.Print(_out, "iConversationType", _level + 1);
			}
			if (iReplyToSequenceID != null)
			{
				iReplyToSequenceID.Print(_out, "iReplyToSequenceID", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public UTF8StringList u8sRecipientURIs;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sMessage;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationName;

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iConversationType;

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iReplyToSequenceID;

		/// <summary>
		/// Holds the trailing unknown elements from Decode and re-emits them first in Encode, which
		/// places them last on the wire; it is null when there were none.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	}
}
