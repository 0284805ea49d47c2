/*
 * Names two bit masks over the presence rights values and encodes them as ENUMERATED through the
 * base type; ToString names only the exact mask values.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceRightsMasks:	Asn1Enumerated
	{
		/// <summary>
		/// 240 sets bits 4 to 7, covering eAppointmentPrivate (16) and eAppointmentPublic (32).
		/// 983040 sets bits 16 to 19, covering ePublic, eCompany, eTeam and ePersonal; for example,
		/// 65552 AND 983040 gives 65536, which is ePublic.
		/// </summary>
		public const int eAppointmentMask = 240;
		public const int ePatternFlagsMask = 983040;

		public AsnPresenceRightsMasks():	base()	{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnPresenceRightsMasks(int value_)	
			: base(value_)	{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)	{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Only the contents come from the base; the header from _TAG is added when explicitTagging
		/// is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)	{
			int totalLength = base.Encode(buffer, false);
			if (explicitTagging)	{
				totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
			}
			return totalLength;
		}

		public override string ToString()	{
			int val = (int)this.mValue;
			switch (val)	{
				case 240:
				{
					return "eAppointmentMask";
				}
				case 983040:
				{
					return "ePatternFlagsMask";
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
