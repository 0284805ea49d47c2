/*
 * Wraps a BER ENUMERATED of gateway types numbered 0 to 5, with Asn1Enumerated doing the value
 * handling. Decode passes through to the base. Encode adds _TAG and the length to the untagged
 * value only under explicit tagging, and ToString and Print give the constant name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGatewayTypesEnum : Asn1Enumerated
	{
		public const int gatewaystdsipwsipmediagw = 0;

		public const int mediagatewayrtp = 1;

		public const int mediagatewaydtls = 2;

		public const int federationstdsip = 3;

		public const int gatewaystdsipwomediagw = 4;

		public const int gatewaystdsipwkurentomediagw = 5;

		public AsnGatewayTypesEnum()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnGatewayTypesEnum(int value_)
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
			// The base encodes without a tag, and the header is added afterwards because it has to
			// carry the content length.
			int num = base.Encode(buffer, explicitTagging: false);
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(_TAG, num);
			}
			return num;
		}

		public override string ToString()
		{
			// Example: 1 gives "mediagatewayrtp"; 6 or any other unlisted value gives "UNDEFINED".
			switch (mValue)
			{
			case 0:
				return "gatewaystdsipwsipmediagw";
			case 1:
				return "mediagatewayrtp";
			case 2:
				return "mediagatewaydtls";
			case 3:
				return "federationstdsip";
			case 4:
				return "gatewaystdsipwomediagw";
			case 5:
				return "gatewaystdsipwkurentomediagw";
			default:
				return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
