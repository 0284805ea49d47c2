/*
 * Represents a chat message argument as a BER SEQUENCE. It has three required fields (a recipient
 * list and two UTF-8 strings), five optional context-tagged fields and an open extension tail.
 * Constructors set either all eight fields or only the required three, from library objects or
 * from plain strings and longs. Decode walks the fields in fixed order, throwing when a required
 * one is missing and skipping absent optional ones. Encode writes them in exactly the reverse
 * order, so the buffer, filled from the back, ends up in decode order.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatBinaryMessageArgument : Asn1Type
	{
		public UTF8StringList u8sRecipientURIs;
		public Asn1UTF8String u8sTransferID;
		public Asn1UTF8String u8sEventCrossRefID;
		public Asn1UTF8String u8sConversationID;
		public Asn1UTF8String u8sMessage;
		public Asn1Integer iConversationType;
		public Asn1Integer iReplyToSequenceID;
		public Asn1UTF8String u8sConversationName;
		/// <summary>
		/// Holds trailing components not covered by the fields above; it is null when the SEQUENCE
		/// ends after the known fields.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnChatBinaryMessageArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, Asn1UTF8String u8sTransferID_, Asn1UTF8String u8sEventCrossRefID_, Asn1UTF8String u8sConversationID_, Asn1UTF8String u8sMessage_, Asn1Integer iConversationType_, Asn1Integer iReplyToSequenceID_, Asn1UTF8String u8sConversationName_)
		{
			u8sRecipientURIs = u8sRecipientURIs_;
			u8sTransferID = u8sTransferID_;
			u8sEventCrossRefID = u8sEventCrossRefID_;
			u8sConversationID = u8sConversationID_;
			u8sMessage = u8sMessage_;
			iConversationType = iConversationType_;
			iReplyToSequenceID = iReplyToSequenceID_;
			u8sConversationName = u8sConversationName_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Leaves the five optional fields null, so Encode omits them and Print skips them.
		/// </summary>
		public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, Asn1UTF8String u8sTransferID_, Asn1UTF8String u8sEventCrossRefID_)
		{
			u8sRecipientURIs = u8sRecipientURIs_;
			u8sTransferID = u8sTransferID_;
			u8sEventCrossRefID = u8sEventCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// This overload creates a wrapper for every optional field, so all of them are encoded;
		/// use the shorter overload to leave them out.
		/// </summary>
		public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sTransferID_, string u8sEventCrossRefID_, string u8sConversationID_, string u8sMessage_, long iConversationType_, long iReplyToSequenceID_, string u8sConversationName_)
		{
			u8sRecipientURIs = u8sRecipientURIs_;
			u8sTransferID = new Asn1UTF8String(u8sTransferID_);
			u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			u8sMessage = new Asn1UTF8String(u8sMessage_);
			iConversationType = new Asn1Integer(iConversationType_);
			iReplyToSequenceID = new Asn1Integer(iReplyToSequenceID_);
			u8sConversationName = new Asn1UTF8String(u8sConversationName_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatBinaryMessageArgument(UTF8StringList u8sRecipientURIs_, string u8sTransferID_, string u8sEventCrossRefID_)
		{
			u8sRecipientURIs = u8sRecipientURIs_;
			u8sTransferID = new Asn1UTF8String(u8sTransferID_);
			u8sEventCrossRefID = new Asn1UTF8String(u8sEventCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			u8sRecipientURIs = null;
			u8sTransferID = null;
			u8sEventCrossRefID = null;
			u8sConversationID = null;
			u8sMessage = null;
			iConversationType = null;
			iReplyToSequenceID = null;
			u8sConversationName = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			IntHolder elemLength = new IntHolder();

			if (context.MatchElemTag(0, 32, 16, elemLength, false))
			{
				u8sRecipientURIs = new UTF8StringList();
				u8sRecipientURIs.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// u8sTransferID and u8sEventCrossRefID share tag 12, so only position tells them
			// apart. The first UTF8String after the list goes to u8sTransferID and the next to
			// u8sEventCrossRefID.
			if (context.MatchElemTag(0, 0, 12, elemLength, false))
			{
				u8sTransferID = new Asn1UTF8String();
				u8sTransferID.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, elemLength, false))
			{
				u8sEventCrossRefID = new Asn1UTF8String();
				u8sEventCrossRefID.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			// Optional fields carry context-specific tags (class 128) [0] to [3] and [5], which
			// replace each field's own tag. Each is therefore decoded with explicitTagging false
			// and the matched length. A missing tag just leaves the field null, and the next tag
			// is tried.
			if (context.MatchElemTag(128, 0, 0, elemLength, true))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, false, elemLength.mValue);
			}

			if (context.MatchElemTag(128, 0, 1, elemLength, true))
			{
				u8sMessage = new Asn1UTF8String();
				u8sMessage.Decode(buffer, false, elemLength.mValue);
			}

			if (context.MatchElemTag(128, 0, 2, elemLength, true))
			{
				iConversationType = new Asn1Integer();
				iConversationType.Decode(buffer, false, elemLength.mValue);
			}

			if (context.MatchElemTag(128, 0, 3, elemLength, true))
			{
				iReplyToSequenceID = new Asn1Integer();
				iReplyToSequenceID.Decode(buffer, false, elemLength.mValue);
			}

			if (context.MatchElemTag(128, 0, 5, elemLength, true))
			{
				u8sConversationName = new Asn1UTF8String();
				u8sConversationName.Decode(buffer, false, elemLength.mValue);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A leftover tag that matches a known field means fields arrived out of order or
				// repeated. For example, with [2] followed by [1], the [1] check has already
				// passed when [1] appears, so it is left over and rejected rather than taken as an
				// extension.
				if (tag.Equals(0, 32, 16) || tag.Equals(0, 0, 12) || tag.Equals(128, 0, 0) || tag.Equals(128, 0, 1) || tag.Equals(128, 0, 2) || tag.Equals(128, 0, 3) || tag.Equals(128, 0, 5))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			if (explicitTagging && length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int length;
			if (extElem1 != null)
			{
				length = extElem1.Encode(buffer, false);
				totalLength += length;
			}
			// Optional fields are written only when set, each as content followed by its context
			// tag and length, in the order [5], [3], [2], [1], [0]. That is the reverse of decode
			// order.
			if (u8sConversationName != null)
			{
				length = u8sConversationName.Encode(buffer, false);
				totalLength += length;
				// EncodeTagAndLength returns the header size, which is added on top of the content
				// length. For example, a 3-octet message under [1] adds 3 plus a 2-byte header.
				totalLength += buffer.EncodeTagAndLength(128, 0, 5, length);
			}
			if (iReplyToSequenceID != null)
			{
				length = iReplyToSequenceID.Encode(buffer, false);
				totalLength += length;
				totalLength += buffer.EncodeTagAndLength(128, 0, 3, length);
			}
			if (iConversationType != null)
			{
				length = iConversationType.Encode(buffer, false);
				totalLength += length;
				totalLength += buffer.EncodeTagAndLength(128, 0, 2, length);
			}
			if (u8sMessage != null)
			{
				length = u8sMessage.Encode(buffer, false);
				totalLength += length;
				totalLength += buffer.EncodeTagAndLength(128, 0, 1, length);
			}
			if (u8sConversationID != null)
			{
				length = u8sConversationID.Encode(buffer, false);
				totalLength += length;
				totalLength += buffer.EncodeTagAndLength(128, 0, 0, length);
			}
			// The three required fields have no null check and are written with their own
			// universal tags, so each must be set before Encode is called.
			length = u8sEventCrossRefID.Encode(buffer, true);
			totalLength += length;
			length = u8sTransferID.Encode(buffer, true);
			totalLength += length;
			length = u8sRecipientURIs.Encode(buffer, true);
			totalLength += length;
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// Fields print in declaration order, which matches decode order, one level deeper than the
		/// opening line.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sRecipientURIs != null)
			{
				u8sRecipientURIs.Print(_out, "u8sRecipientURIs", _level + 1);
			}
			if (u8sTransferID != null)
			{
				u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
			}
			if (u8sEventCrossRefID != null)
			{
				u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
			}
			if (u8sConversationID != null)
			{
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			}
			if (u8sMessage != null)
			{
				u8sMessage.Print(_out, "u8sMessage", _level + 1);
			}
			if (iConversationType != null)
			{
				iConversationType.Print(_out, "iConversationType", _level + 1);
			}
			if (iReplyToSequenceID != null)
			{
				iReplyToSequenceID.Print(_out, "iReplyToSequenceID", _level + 1);
			}
			if (u8sConversationName != null)
			{
				u8sConversationName.Print(_out, "u8sConversationName", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
