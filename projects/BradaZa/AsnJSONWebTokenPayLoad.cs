/*
 * Carries the token payload as a BER SEQUENCE in which u8sJTI is the only required field. The
 * optional strings, the three AsnSystemTime values, the integer and the string pair list each sit
 * under an implicit context tag [0] through [7]. Decode tries each tag in the fixed order
 * [0]..[5], universal UTF8String, [6], [7]; an absent optional is skipped and its member stays
 * null, while a missing JTI throws. Encode mirrors that order backwards and writes only non-null
 * optionals. Unknown trailing elements are kept in extElem1 and re-encoded first.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnJSONWebTokenPayLoad : Asn1Type
	{
		public AsnJSONWebTokenPayLoad()
		{
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		/// <summary>
		/// Every argument is stored as given, so passing null for an optional field leaves it out
		/// of the encoding.
		/// </summary>
		public AsnJSONWebTokenPayLoad(Asn1UTF8String u8sISS_, Asn1UTF8String u8sSUB_, Asn1UTF8String u8sAUD_, AsnSystemTime utcEXP_, AsnSystemTime utcNBF_, AsnSystemTime utcIAT_, Asn1UTF8String u8sJTI_, Asn1Integer iUserType_, AsnStringPairList optionals_)
		{
			u8sISS = u8sISS_;
			u8sSUB = u8sSUB_;
			u8sAUD = u8sAUD_;
			utcEXP = utcEXP_;
			utcNBF = utcNBF_;
			utcIAT = utcIAT_;
			u8sJTI = u8sJTI_;
			iUserType = iUserType_;
			optionals = optionals_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		/// <summary>
		/// Builds a payload holding only the required JTI, which encodes as a SEQUENCE with a
		/// single UTF8String.
		/// </summary>
		public AsnJSONWebTokenPayLoad(Asn1UTF8String u8sJTI_)
		{
			u8sJTI = u8sJTI_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		/// <summary>
		/// The seven fields tagged [0] to [6] are always created here, so all of them are encoded.
		/// Each double goes straight to the AsnSystemTime constructor with no conversion in this
		/// class.
		/// </summary>
		public AsnJSONWebTokenPayLoad(string u8sISS_, string u8sSUB_, string u8sAUD_, double utcEXP_, double utcNBF_, double utcIAT_, string u8sJTI_, long iUserType_, AsnStringPairList optionals_)
		{
			u8sISS = new Asn1UTF8String(u8sISS_);
			u8sSUB = new Asn1UTF8String(u8sSUB_);
			u8sAUD = new Asn1UTF8String(u8sAUD_);
			utcEXP = new AsnSystemTime(utcEXP_);
			utcNBF = new AsnSystemTime(utcNBF_);
			utcIAT = new AsnSystemTime(utcIAT_);
			u8sJTI = new Asn1UTF8String(u8sJTI_);
			iUserType = new Asn1Integer(iUserType_);
			optionals = optionals_;
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public AsnJSONWebTokenPayLoad(string u8sJTI_)
		{
			u8sJTI = new Asn1UTF8String(u8sJTI_);
			SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
		}

		public void Init()
		{
			u8sISS = null;
			u8sSUB = null;
			u8sAUD = null;
			utcEXP = null;
			utcNBF = null;
			utcIAT = null;
			u8sJTI = null;
			iUserType = null;
			optionals = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			var num = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			var asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			var intHolder = new IntHolder();
			// Tags must arrive in the fixed order. Trace input [3] then [1]: [0], [1] and [2]
			// miss, [3] matches, [4] and [5] miss, and the JTI check then sees [1] and throws a
			// missing-required error.
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 0, intHolder, true))
			{
				u8sISS = new Asn1UTF8String();
				u8sISS.Decode(buffer, false, intHolder.mValue);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 1, intHolder, true))
			{
				u8sSUB = new Asn1UTF8String();
				u8sSUB.Decode(buffer, false, intHolder.mValue);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 2, intHolder, true))
			{
				u8sAUD = new Asn1UTF8String();
				u8sAUD.Decode(buffer, false, intHolder.mValue);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 3, intHolder, true))
			{
				utcEXP = new AsnSystemTime();
				utcEXP.Decode(buffer, false, intHolder.mValue);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 4, intHolder, true))
			{
				utcNBF = new AsnSystemTime();
				utcNBF.Decode(buffer, false, intHolder.mValue);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 5, intHolder, true))
			{
				utcIAT = new AsnSystemTime();
				utcIAT.Decode(buffer, false, intHolder.mValue);
			}
			// JTI uses the universal UTF8String tag, decoded with its own tag, unlike the implicit
			// fields around it.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false))
			{
				u8sJTI = new Asn1UTF8String();
				u8sJTI.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(128, 0, 6, intHolder, true))
			{
				iUserType = new Asn1Integer();
				iUserType.Decode(buffer, false, intHolder.mValue);
			}
			// Only [7] is constructed; an indefinite -9999 length here needs its end-of-contents
			// tag consumed after the list.
			if (asn1BerDecodeContext.MatchElemTag(128, 32, 7, intHolder, true))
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
				// A leftover tag equal to any of the nine root tags is rejected rather than
				// swallowed as an extension; for example, a second [6] after [7] throws here.
				if (asn1Tag.Equals(128, 0, 0) || asn1Tag.Equals(128, 0, 1) || asn1Tag.Equals(128, 0, 2) || asn1Tag.Equals(128, 0, 3) || asn1Tag.Equals(128, 0, 4) || asn1Tag.Equals(128, 0, 5) || asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(128, 0, 6) || asn1Tag.Equals(128, 32, 7))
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
		/// Writing starts from extElem1 and ends with [0], since each header is written after its
		/// contents. u8sJTI is the only member dereferenced without a null check.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			var num = 0;
			if (extElem1 != null)
			{
				var num2 = extElem1.Encode(buffer, false);
				num += num2;
			}
			if (optionals != null)
			{
				var num2 = optionals.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 32, 7, num2);
			}
			if (iUserType != null)
			{
				var num2 = iUserType.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 6, num2);
			}
			var num3 = u8sJTI.Encode(buffer, true);
			num += num3;
			if (utcIAT != null)
			{
				var num2 = utcIAT.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 5, num2);
			}
			if (utcNBF != null)
			{
				var num2 = utcNBF.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 4, num2);
			}
			if (utcEXP != null)
			{
				var num2 = utcEXP.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 3, num2);
			}
			if (u8sAUD != null)
			{
				var num2 = u8sAUD.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 2, num2);
			}
			if (u8sSUB != null)
			{
				var num2 = u8sSUB.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 1, num2);
			}
			if (u8sISS != null)
			{
				var num2 = u8sISS.Encode(buffer, false);
				num += num2;
				num += buffer.EncodeTagAndLength(128, 0, 0, num2);
			}
			// num now includes every context tag and length written above, so the outer SEQUENCE
			// length covers them all.
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		/// <summary>
		/// Prints fields in declaration order one level deeper and omits nulls, so an absent
		/// optional leaves no line.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sISS != null)
			{
				u8sISS.Print(_out, "u8sISS", _level + 1);
			}
			if (u8sSUB != null)
			{
				u8sSUB.Print(_out, "u8sSUB", _level + 1);
			}
			if (u8sAUD != null)
			{
				u8sAUD.Print(_out, "u8sAUD", _level + 1);
			}
			if (utcEXP != null)
			{
				utcEXP.Print(_out, "utcEXP", _level + 1);
			}
			if (utcNBF != null)
			{
				utcNBF.Print(_out, "utcNBF", _level + 1);
			}
			if (utcIAT != null)
			{
				utcIAT.Print(_out, "utcIAT", _level + 1);
			}
			if (u8sJTI != null)
			{
				u8sJTI.Print(_out, "u8sJTI", _level + 1);
			}
			if (iUserType != null)
			{
				iUserType.Print(_out, "iUserType", _level + 1);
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

		public Asn1UTF8String u8sISS;

		public Asn1UTF8String u8sSUB;

		public Asn1UTF8String u8sAUD;

		public AsnSystemTime utcEXP;

		public AsnSystemTime utcNBF;

		public AsnSystemTime utcIAT;

		public Asn1UTF8String u8sJTI;

		public Asn1Integer iUserType;

		public AsnStringPairList optionals;

		public Asn1OpenExt extElem1;
	}
}
