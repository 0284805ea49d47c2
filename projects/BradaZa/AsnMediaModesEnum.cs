/*
 * Wraps an ASN.1 ENUMERATED with three named values, 0 to 2, kept as integer constants. Decode
 * goes straight to the base class. Encode writes the base value without a tag and adds _TAG and
 * the length only for explicit tagging. ToString maps the value to its constant's name, and Print
 * writes it as name = value.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMediaModesEnum : Asn1Enumerated
	{
		public const int mediastdlegacy = 0;
		public const int mediastdlegacysrtp = 1;
		public const int mediastdwebrtc = 2;

		public AsnMediaModesEnum()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMediaModesEnum(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int bytesEncoded = base.Encode(buffer, false);

			if (explicitTagging)
			{
				bytesEncoded +=
				buffer.EncodeTagAndLength(_TAG, bytesEncoded);
			}
			return bytesEncoded;
		}

		public override String ToString()
		{
			switch (mValue)
			{
				case mediastdlegacy: return "mediastdlegacy";
				case mediastdlegacysrtp: return "mediastdlegacysrtp";
				case mediastdwebrtc: return "mediastdwebrtc";
				// Any value outside 0 to 2 prints as UNDEFINED instead of throwing.
				default: return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
