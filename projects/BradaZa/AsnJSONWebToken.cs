/*
 * Models a BER SEQUENCE of a header, a payload and a UTF8String signature, followed by any unknown
 * trailing elements kept as an open extension. Decode reads the three required parts in fixed
 * order, each under its own universal tag, then gathers whatever remains inside the sequence into
 * extElem1. Encode writes the same parts last-to-first and wraps them in a SEQUENCE tag once the
 * content length is known. Header and payload encode and decode themselves, so this type only
 * fixes their order and tagging.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnJSONWebToken : Asn1Type
	{
		public AsnJSONWebToken()
		{
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnJSONWebToken(AsnJSONWebTokenHeader header_, AsnJSONWebTokenPayLoad payload_, Asn1UTF8String signature_)
		{
			header = header_;
			payload = payload_;
			signature = signature_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		/// <summary>
		/// The string overload wraps the signature in a new Asn1UTF8String; header and payload are
		/// stored as given in both overloads.
		/// </summary>
		public AsnJSONWebToken(AsnJSONWebTokenHeader header_, AsnJSONWebTokenPayLoad payload_, string signature_)
		{
			header = header_;
			payload = payload_;
			signature = new Asn1UTF8String(signature_);
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public void Init()
		{
			header = null;
			payload = null;
			signature = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// num is the content length from the SEQUENCE header when explicitTagging is set, or
			// the length the caller already read otherwise; a value of -9999 makes the method
			// consume a closing end-of-contents tag at the end.
			var num = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			var asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			var intHolder = new IntHolder();
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, intHolder, false))
			{
				header = new AsnJSONWebTokenHeader();
				header.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, intHolder, false))
			{
				payload = new AsnJSONWebTokenPayLoad();
				payload.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
			{
				signature = new Asn1UTF8String();
				signature.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Leftover content after the signature is kept as extensions, but a leftover tag equal
			// to a known field's tag (constructed SEQUENCE or UTF8String) is rejected as out of
			// order.
			if (!asn1BerDecodeContext.Expired())
			{
				var asn1Tag = buffer.PeekTag();
				if (asn1Tag.Equals(0, 32, 16) || asn1Tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}
			if (explicitTagging && num == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Header, payload and signature are dereferenced without null checks, so all three must be
		/// set. The return value counts every byte written, including the optional SEQUENCE header.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			var num = 0;
			if (extElem1 != null)
			{
				var num2 = extElem1.Encode(buffer, false);
				num += num2;
			}
			var num3 = signature.Encode(buffer, true);
			num += num3;
			num3 = payload.Encode(buffer, true);
			num += num3;
			num3 = header.Encode(buffer, true);
			num += num3;
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (header != null)
			{
				header.Print(_out, "header", _level + 1);
			}
			if (payload != null)
			{
				payload.Print(_out, "payload", _level + 1);
			}
			if (signature != null)
			{
				signature.Print(_out, "signature", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public AsnJSONWebTokenHeader header;

		public AsnJSONWebTokenPayLoad payload;

		public Asn1UTF8String signature;

		public Asn1OpenExt extElem1;
	}
}
