/*
 * Encodes and decodes the token header as a BER SEQUENCE: two required UTF8Strings, then an
 * optional implicitly tagged [0] UTF8String and an optional constructed [1] string pair list, then
 * any unknown trailing elements as an open extension. Decode walks the fields in that order and
 * throws when a required one is missing. Encode writes them in reverse and skips null optionals,
 * so a header built with a two-argument constructor encodes without the [0] and [1] parts.
 * AsnJSONWebToken embeds this type as its first component.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnJSONWebTokenHeader : Asn1Type
	{
		public AsnJSONWebTokenHeader()
		{
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnJSONWebTokenHeader(Asn1UTF8String u8sTYP_, Asn1UTF8String u8sALG_, Asn1UTF8String u8sCTY_, AsnStringPairList optionals_)
		{
			u8sTYP = u8sTYP_;
			u8sALG = u8sALG_;
			u8sCTY = u8sCTY_;
			optionals = optionals_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnJSONWebTokenHeader(Asn1UTF8String u8sTYP_, Asn1UTF8String u8sALG_)
		{
			u8sTYP = u8sTYP_;
			u8sALG = u8sALG_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		/// <summary>
		/// This overload always creates u8sCTY, so a header built this way always carries the [0]
		/// element on encode.
		/// </summary>
		public AsnJSONWebTokenHeader(string u8sTYP_, string u8sALG_, string u8sCTY_, AsnStringPairList optionals_)
		{
			u8sTYP = new Asn1UTF8String(u8sTYP_);
			u8sALG = new Asn1UTF8String(u8sALG_);
			u8sCTY = new Asn1UTF8String(u8sCTY_);
			optionals = optionals_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnJSONWebTokenHeader(string u8sTYP_, string u8sALG_)
		{
			u8sTYP = new Asn1UTF8String(u8sTYP_);
			u8sALG = new Asn1UTF8String(u8sALG_);
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public void Init()
		{
			u8sTYP = null;
			u8sALG = null;
			u8sCTY = null;
			optionals = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			var num = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			var asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			var intHolder = new IntHolder();
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
			{
				u8sTYP = new Asn1UTF8String();
				u8sTYP.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
			{
				u8sALG = new Asn1UTF8String();
				u8sALG.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// The flag true marks an implicit context tag. The content is decoded with
			// explicitTagging false because the [0] tag stands in place of the UTF8String's own
			// tag.
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 0, intHolder, true))
			{
				u8sCTY = new Asn1UTF8String();
				u8sCTY.Decode(buffer, false, intHolder.mValue);
			}
			// [1] is constructed (form 32). When its length comes back as -9999, the list's
			// end-of-contents marker is consumed here after the list decodes.
			if (asn1BerDecodeContext.MatchElemTag(128, 32, 1, intHolder, true))
			{
				optionals = new AsnStringPairList();
				optionals.Decode(buffer, false, intHolder.mValue);
				if (intHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (!asn1BerDecodeContext.Expired())
			{
				var asn1Tag = buffer.PeekTag();
				// A leftover tag matching a root field means a duplicate or misplaced field, not
				// an extension, so it is rejected.
				if (asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(128, 0, 0) || asn1Tag.Equals(128, 32, 1))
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

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			var num = 0;
			if (extElem1 != null)
			{
				var num2 = extElem1.Encode(buffer, false);
				num += num2;
			}
			// Each optional is written as content first, then its context tag with num2. num2 is
			// the content length alone, not the running total.
			if (optionals != null)
			{
				var num2 = optionals.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 1, num2);
			}
			if (u8sCTY != null)
			{
				var num2 = u8sCTY.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 0, num2);
			}
			// u8sALG and u8sTYP are dereferenced without null checks, so both must be set before
			// Encode.
			var num3 = u8sALG.Encode(buffer, true);
			num += num3;
			num3 = u8sTYP.Encode(buffer, true);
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
			if (u8sTYP != null)
			{
				u8sTYP.Print(_out, "u8sTYP", _level + 1);
			}
			if (u8sALG != null)
			{
				u8sALG.Print(_out, "u8sALG", _level + 1);
			}
			if (u8sCTY != null)
			{
				u8sCTY.Print(_out, "u8sCTY", _level + 1);
			}
			if (optionals != null)
			{
				optionals.Print(_out, "optionals", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1UTF8String u8sTYP;

		public Asn1UTF8String u8sALG;

		public Asn1UTF8String u8sCTY;

		public AsnStringPairList optionals;

		public Asn1OpenExt extElem1;
	}
}
