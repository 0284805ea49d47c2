/*
 * Wraps one required UTF-8 string and any extension components in a BER SEQUENCE. Constructors
 * take either a ready Asn1UTF8String or a plain string to wrap. Decode reads the string, then
 * collects whatever remains into extElem1. Encode works in the reverse order and adds the SEQUENCE
 * header after the content. Print writes an indented dump that skips null fields.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatAppActionNavigateArgument : Asn1Type
	{
		public Asn1UTF8String u8sConversationID;
		public Asn1OpenExt extElem1;

		public AsnChatAppActionNavigateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatAppActionNavigateArgument(Asn1UTF8String u8sConversationID_)
		{
			u8sConversationID = u8sConversationID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatAppActionNavigateArgument(string u8sConversationID_)
		{
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			u8sConversationID = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			IntHolder elemLength = new IntHolder();

			// Universal tag 12 is UTF8String. If the first element has another tag, the value is
			// rejected as missing its required field.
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
				// Bytes left after the required string are read as extensions. A second UTF8String
				// tag there is a root component out of place, so Asn1SeqOrderException is thrown
				// instead of absorbing it.
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12))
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
			length = u8sConversationID.Encode(buffer, true);
			totalLength += length;
			if (explicitTagging)
			{
				// The header length is the sum of the content already written. For example, "abc"
				// encodes as 5 bytes (tag, length and three octets), so the header is written for
				// length 5 and the method returns 7.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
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
