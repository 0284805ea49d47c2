/*
 * Wraps one required AsnXMLClientContent value, itself tagged as a SEQUENCE, plus any unknown
 * extension components, in a BER SEQUENCE. Decode calls Init before reading so that no value from
 * an earlier decode survives. Encode and Print walk the same two fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	#region Using Directives

	#endregion

	[ComVisible(false)]
	public class AsnSetClientXMLContentArgument : Asn1Type
	{
		public AsnXMLClientContent content;
		public Asn1OpenExt extElem1;

		public AsnSetClientXMLContentArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnSetClientXMLContentArgument(AsnXMLClientContent content_)
		{
			content = content_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			content = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
			IntHolder elemLen = new IntHolder();
			bool elemIndicator = false;
			Asn1Tag peekedTag;

			// The content must come first with the universal constructed SEQUENCE tag. A missing
			// or differently tagged element throws Asn1MissingRequiredException.
			elemIndicator = context.MatchElemTag(0, 32, 16, elemLen, false);
			if (elemIndicator == true)
			{
				content = new AsnXMLClientContent();
				content.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				peekedTag = buffer.PeekTag();
				if (peekedTag.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();
				// Every remaining component is appended to extElem1 until the decode context
				// reports it has expired.
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			// Parts are written last to first, and the outer tag and length after them, because
			// each header needs the length of the contents already written. content must be
			// non-null here.
			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			len = content.Encode(buffer, true);
			encodedBytes += len;

			if (explicitTagging)
			{
				encodedBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedBytes);
			}

			return encodedBytes;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (content != null)
					content.Print(_out, "content", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
