/*
 * Holds two required UTF8String fields, a conversation ID and an event cross-reference ID, and
 * converts them to and from a BER SEQUENCE. Decode clears the object with Init, takes the two
 * strings by position because they share tag 12, and stores anything left over in extElem1. Encode
 * writes the extension first and then the strings from last to first, because the buffer fills
 * back to front. Print shows the non-null fields, indented.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatUnmuteConversationArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID_)
		{
			// Both references are kept as passed; Encode does not check them for null, so both
			// must be set before encoding.
			this.u8sConversationID = u8sConversationID_;
			this.u8sEventCrossRefID = u8sEventCrossRefID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationArgument(string u8sConversationID_, string u8sEventCrossRefID_)
		{
			// Each string is wrapped in a new Asn1UTF8String, so both required fields are non-null
			// afterwards.
			this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
			this.u8sEventCrossRefID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEventCrossRefID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			// Clears the fields so a decode into a reused object starts empty.
			u8sConversationID = null;
			u8sEventCrossRefID = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Two consecutive UTF8String elements are expected. The first is the conversation ID
			// and the second the cross-reference ID, and a missing one throws
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, lenHolder_, false))
			{
				u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenHolder_.mValue);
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
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
				// A third UTF8String after the two required ones is treated as a field out of
				// order rather than as an extension.
				if (tmpTag.Equals(0, 0, 12))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// All remaining elements, of any other tag, are gathered into one Asn1OpenExt
				// until the SEQUENCE length runs out.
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
			// The closing EOC is consumed only when explicit tagging produced the -9999 length.
			if (explicitTagging && (len == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			// The strings are written in reverse, cross-reference ID before conversation ID, so
			// the conversation ID comes first in the output, as Decode expects.
			len = u8sEventCrossRefID.Encode(buffer, true);
			totalLen += len;
			len = u8sConversationID.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Prints the fields one level deeper inside a name { } block, skipping any that are
			// null.
			if (u8sConversationID != null)
			{
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			}
			if (u8sEventCrossRefID != null)
			{
				u8sEventCrossRefID.Print(_out, "u8sEventCrossRefID", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEventCrossRefID;

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	}
}
