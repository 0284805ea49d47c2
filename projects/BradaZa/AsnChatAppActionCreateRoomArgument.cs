/*
 * Carries one required list of UTF-8 strings plus any unrecognised trailing components, encoded as
 * a BER SEQUENCE. Decode requires the list first and sends whatever follows into extElem1. Encode
 * writes extElem1 before the list and the SEQUENCE header last, so the output is built from its
 * end. Print writes the set fields as an indented block.
 */
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnChatAppActionCreateRoomArgument : Asn1Type
	{
		public UTF8StringList u8sUsers;
		public Asn1OpenExt extElem1;

		public AsnChatAppActionCreateRoomArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatAppActionCreateRoomArgument(UTF8StringList u8sUsers_)
		{
			u8sUsers = u8sUsers_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init()
		{
			u8sUsers = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, length);
			IntHolder elemLength = new IntHolder();

			// The list is itself a constructed SEQUENCE, so its tag is matched with the
			// constructed bit (32) and universal number 16. Any other first tag ends the decode
			// with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 32, 16, elemLength, false))
			{
				u8sUsers = new UTF8StringList();
				u8sUsers.Decode(buffer, true, elemLength.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 32, 16))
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
			// u8sUsers has no null check here, so it must be set before encoding.
			length = u8sUsers.Encode(buffer, true);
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
			if (u8sUsers != null)
			{
				u8sUsers.Print(_out, "u8sUsers", _level + 1);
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
