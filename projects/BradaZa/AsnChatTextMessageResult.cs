/*
 * Holds a three-field result (two integers and a UTF8 string, all required) and converts it to and
 * from a BER SEQUENCE. Decode clears the object with Init, reads the fields strictly in order, and
 * collects any extra trailing elements into extElem1. Encode writes them back in reverse because
 * each value precedes its tag in the buffer. Print lists the non-null fields as an indented block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatTextMessageResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_, Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID_)
		{
			// Encode calls all three fields without a null check, so every argument must be
			// non-null for the object to encode.
			this.iResult = iResult_;
			this.iConvSequenceID = iConvSequenceID_;
			this.u8sConversationID = u8sConversationID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatTextMessageResult(long iResult_, long iConvSequenceID_, string u8sConversationID_)
		{
			// Wraps the plain values in new runtime objects, so all three required fields are set
			// after construction.
			this.iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
			this.iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iConvSequenceID_);
			this.u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sConversationID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			// Resets all four fields, so a reused object keeps nothing from a previous decode.
			iResult = null;
			iConvSequenceID = null;
			u8sConversationID = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// iResult and iConvSequenceID both carry universal INTEGER tag 2, so only their order
			// separates them: the first integer read is always the result.
			if (context.MatchElemTag(0, 0, 2, lenHolder_, false))
			{
				iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iResult.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 2, lenHolder_, false))
			{
				iConvSequenceID = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iConvSequenceID.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// The conversation ID must be a UTF8String (tag 12) directly after the two integers;
			// otherwise Asn1MissingRequiredException is thrown.
			if (context.MatchElemTag(0, 0, 12, lenHolder_, false))
			{
				u8sConversationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Leftover elements count as extensions unless they carry an INTEGER or UTF8String
			// tag, which marks a known field out of place and raises Asn1SeqOrderException.
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
				if (tmpTag.Equals(0, 0, 2) || tmpTag.Equals(0, 0, 12))
				{
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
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
			// The closing EOC tag is read only when explicit tagging produced the -9999 length
			// from MatchTag.
			if (explicitTagging && (len == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			int len;
			// The extension is encoded first and the required fields from last to first; written
			// back to front, this gives iResult, iConvSequenceID, u8sConversationID, then the
			// extension on the wire.
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			len = u8sConversationID.Encode(buffer, true);
			totalLen += len;
			len = iConvSequenceID.Encode(buffer, true);
			totalLen += len;
			len = iResult.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging)
			{
				// The outer SEQUENCE header is added only for explicit tagging, and its size is
				// then included in the returned length.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null)
			{
				iResult.Print(_out, "iResult", _level + 1);
			}
			if (iConvSequenceID != null)
			{
				iConvSequenceID.Print(_out, "iConvSequenceID", _level + 1);
			}
			if (u8sConversationID != null)
			{
				u8sConversationID.Print(_out, "u8sConversationID", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iConvSequenceID;

		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sConversationID;

		/// <summary>
		/// Holds the unknown trailing elements from Decode; it is null when the SEQUENCE ended
		/// right after u8sConversationID.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	}
}
