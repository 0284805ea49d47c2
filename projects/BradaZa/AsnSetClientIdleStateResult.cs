/*
 * Holds a BER SEQUENCE whose one required member is an ASN.1 NULL, followed by any unknown
 * extension components kept in extElem1. Decode resets the fields through Init, reads the NULL,
 * then gathers whatever remains into extElem1. Encode writes the same parts back, and Print dumps
 * them as a nested text tree.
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
	public class AsnSetClientIdleStateResult : Asn1Type
	{
		public Asn1Null dummy;
		public Asn1OpenExt extElem1;

		public AsnSetClientIdleStateResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		#region Public Methods

		public void Init()
		{
			dummy = null;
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

			elemIndicator = context.MatchElemTag(0, 0, 5, elemLen, false);
			if (elemIndicator == true)
			{
				dummy = new Asn1Null();
				dummy.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
				// Anything left after the NULL must be an extension. A second NULL tag here means
				// the member repeated, so it is rejected as out of order.
				peekedTag = buffer.PeekTag();
				if (peekedTag.Equals(0, 0, 5))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else
				extElem1 = null;
			// When the length is the -9999 marker, an end-of-contents tag closes the sequence. It
			// is consumed here so the buffer is left just after this value.
			if (explicitTagging && bytesDecoded == -9999) MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedBytes = 0;
			int len;

			if (extElem1 != null)
			{
				len = extElem1.Encode(buffer, false);
				encodedBytes += len;
			}
			// dummy must be set before encoding. A NULL takes two bytes (05 00), so with no
			// extension and explicit tagging the result is 2 + 2 = 4 bytes.
			len = dummy.Encode(buffer, true);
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

			if (dummy != null)
					dummy.Print(_out, "dummy", _level + 1);

			if (extElem1 != null)
					extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}

		#endregion Public Methods
	}
}
