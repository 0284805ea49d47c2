/*
 * Carries a single required INTEGER result in a BER SEQUENCE that may also hold unknown extension
 * elements. Decode clears the fields, requires the INTEGER first, rejects a second INTEGER as out
 * of order, and keeps any other trailing elements in extElem1. Encode writes the extension before
 * the integer because the buffer grows back to front.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatUnmuteConversationResult : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/**
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationResult(Com.Garlabex.Asn1.Runtime.Asn1Integer iResult_)
		{
			// iResult is required, and Encode calls it without a null check, so it must not be
			// null.
			this.iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/**
		 * Constructor for default tagged, constrained, decodable SEQUENCE
		 * <p>
		 * Override default user context key.
		 */
		public AsnChatUnmuteConversationResult(long iResult_)
		{
			this.iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			// Resets both fields so a reused object starts a decode empty.
			iResult = null;
			extElem1 = null;
		}

		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);
			Com.Garlabex.Asn1.Runtime.IntHolder lenHolder_ = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// A missing leading INTEGER throws Asn1MissingRequiredException before anything else
			// is read.
			if (context.MatchElemTag(0, 0, 2, lenHolder_, false))
			{
				iResult = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iResult.Decode(buffer, true, lenHolder_.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag = buffer.PeekTag();
				// A second INTEGER would look like a repeated iResult, so it raises
				// Asn1SeqOrderException instead of being kept as an extension.
				if (tmpTag.Equals(0, 0, 2))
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
			// For an iResult of 0 and no extension, the integer takes 3 bytes (tag, length and one
			// content byte) and the SEQUENCE header 2 more, so Encode returns 5.
			len = iResult.Encode(buffer, true);
			totalLen += len;
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		/// <summary>
		/// Writes a name { } block with iResult and any extension one indent level deeper.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null)
			{
				iResult.Print(_out, "iResult", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Com.Garlabex.Asn1.Runtime.Asn1Integer iResult;

		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	}
}
