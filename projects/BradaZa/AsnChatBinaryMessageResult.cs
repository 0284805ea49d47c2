/*
 * Encodes and decodes a chat message result as a BER SEQUENCE of two required integers and a
 * required UTF-8 string, followed by optional extension components. Decode reads iResult,
 * iConvSequenceID and u8sConversationID in that order, then hands any remaining components to
 * extElem1. Encode writes the same parts from last to first and prefixes the SEQUENCE header.
 * Print writes every non-null field as an indented block.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatBinaryMessageResult : Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1Integer iConvSequenceID;
		public Asn1UTF8String u8sConversationID;
		public Asn1OpenExt extElem1;

		public AsnChatBinaryMessageResult()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatBinaryMessageResult(Asn1Integer iResult_, Asn1Integer iConvSequenceID_, Asn1UTF8String u8sConversationID_)
		{
			iResult = iResult_;
			iConvSequenceID = iConvSequenceID_;
			u8sConversationID = u8sConversationID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Wraps plain values in new library objects; extElem1 stays null, so no extension
		/// components are encoded.
		/// </summary>
		public AsnChatBinaryMessageResult(long iResult_, long iConvSequenceID_, string u8sConversationID_)
		{
			iResult = new Asn1Integer(iResult_);
			iConvSequenceID = new Asn1Integer(iConvSequenceID_);
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			iResult = null;
			iConvSequenceID = null;
			u8sConversationID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			IntHolder elemLength = new IntHolder();

			// iResult and iConvSequenceID both use universal INTEGER tag 2, so the first integer
			// read lands in iResult and the second in iConvSequenceID. Integers swapped on the
			// wire are decoded into swapped fields without any error.
			if (context.MatchElemTag(0, 0, 2, elemLength, false))
			{
				iResult = new Asn1Integer();
				iResult.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 2, elemLength, false))
			{
				iConvSequenceID = new Asn1Integer();
				iConvSequenceID.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 12, elemLength, false))
			{
				u8sConversationID = new Asn1UTF8String();
				u8sConversationID.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A third INTEGER or a second UTF8String after the required fields counts as an
				// out-of-order root component and raises Asn1SeqOrderException. Any other tag
				// starts the extension tail.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12))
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
			// All three required fields are encoded without null checks, so every one must be set.
			// The reversed order puts iResult first in the finished encoding.
			length = u8sConversationID.Encode(buffer, true);
			totalLength += length;
			length = iConvSequenceID.Encode(buffer, true);
			totalLength += length;
			length = iResult.Encode(buffer, true);
			totalLength += length;
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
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
	}
}
