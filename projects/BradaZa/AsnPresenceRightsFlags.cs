/*
 * Names the presence rights values as ENUMERATED constants and converts them to and from BER
 * through the base enumerated type. ToString names only exact single values, so a combination such
 * as eVisible | eChangeable, which is 3, prints as UNDEFINED.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceRightsFlags:	Asn1Enumerated
	{
		/// <summary>
		/// Apart from eBlocked, each value is a single power of two, so the values can be combined
		/// bitwise; eBlocked is zero, meaning no bit is set.
		/// </summary>
		public const int eBlocked = 0;
		public const int eVisible = 1;
		public const int eChangeable = 2;
		public const int eAppointmentPrivate = 16;
		public const int eAppointmentPublic = 32;
		public const int ePatternUsed = 32768;
		public const int ePublic = 65536;
		public const int eCompany = 131072;
		public const int eTeam = 262144;
		public const int ePersonal = 524288;

		public AsnPresenceRightsFlags():	base()	{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnPresenceRightsFlags(int value_)	
			: base(value_)	{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base writes only the contents; the header from _TAG is added only when
		/// explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
			int totalLength = base.Encode(buffer, false);
			if (explicitTagging)	{
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}
			return totalLength;
		}

		/// <summary>
		/// The value is cast to int before matching, and any value not listed, including
		/// combinations, yields UNDEFINED.
		/// </summary>
		public override string ToString()	{
			int val = (int)this.mValue;
			switch (val)	{
				case 0:
				{
					return "eBlocked";
				}
				case 1:
				{
					return "eVisible";
				}
				case 2:
				{
					return "eChangeable";
				}
				case 16:
				{
					return "eAppointmentPrivate";
				}
				case 32:
				{
					return "eAppointmentPublic";
				}
				case 32768:
				{
					return "ePatternUsed";
				}
				case 65536:
				{
					return "ePublic";
				}
				case 131072:
				{
					return "eCompany";
				}
				case 262144:
				{
					return "eTeam";
				}
				case 524288:
				{
					return "ePersonal";
				}
				default:
				{
					return "UNDEFINED";
				}
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)	{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
