/*
 * Wraps a BER ENUMERATED of gateway models whose values come in spaced groups (0, then 100, 200
 * and 201, and so on up to 601) instead of running in a row. Decode defers to Asn1Enumerated.
 * Encode writes the bare value and adds _TAG and the length only for explicit tagging. ToString
 * and Print turn the value into its constant name.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGatewayModelEnum : Asn1Enumerated
	{
		public const int gwmodelgeneral = 0;

		public const int gwmodelunifyopenscapebusiness = 100;

		public const int gwmodelmitelmivoiceoffice400 = 200;

		public const int gwmodelmitelmivoiceofficemxone = 201;

		public const int gwmodelferrariofficemastergate = 300;

		public const int gwmodelavmfritzbox7490 = 400;

		public const int gwmodelasteriskpbx = 500;

		public const int gwmodelpanasonicns1000 = 600;

		public const int gwmodelpanasonicnsx = 601;

		public AsnGatewayModelEnum()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnGatewayModelEnum(int value_)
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
			// The value is written untagged, so the return value is its content length plus the
			// header bytes added just below when explicit tagging is on.
			int num = base.Encode(buffer, explicitTagging: false);
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(_TAG, num);
			}
			return num;
		}

		public override string ToString()
		{
			// Only the listed values have names; a gap such as 1 to 99 or 202 gives "UNDEFINED",
			// so adding a model needs both a constant and a case here.
			switch (mValue)
			{
			case 0:
				return "gwmodelgeneral";
			case 100:
				return "gwmodelunifyopenscapebusiness";
			case 200:
				return "gwmodelmitelmivoiceoffice400";
			case 201:
				return "gwmodelmitelmivoiceofficemxone";
			case 300:
				return "gwmodelferrariofficemastergate";
			case 400:
				return "gwmodelavmfritzbox7490";
			case 500:
				return "gwmodelasteriskpbx";
			case 600:
				return "gwmodelpanasonicns1000";
			case 601:
				return "gwmodelpanasonicnsx";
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
