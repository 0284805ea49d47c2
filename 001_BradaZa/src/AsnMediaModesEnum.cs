/*
 * Wraps an enumerated media mode with three named values, 0 to 2, and prints it by name.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;

	public class AsnMediaModesEnum : Asn1Enumerated
	{

		public const System.Int32 mediastdlegacy = 0;

		public const System.Int32 mediastdlegacysrtp = 1;

		public const System.Int32 mediastdwebrtc = 2;

		public AsnMediaModesEnum() : base()
		{
			// Uses the management module's key, unlike the MCU types.
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMediaModesEnum(System.Int32 value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base writes only the value; the ENUMERATED tag and length are added when
		/// explicitTagging is set, and the returned count includes them.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int _valueLen = base.Encode(buffer, false);

			if (explicitTagging)
			{
				_valueLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, _valueLen);
			}
			return _valueLen;
		}

		/// <summary>
		/// Maps the value to its constant's name; any other value, such as 3, gives UNDEFINED.
		/// </summary>
		public override System.String ToString()
		{
			switch (mValue)
			{
				case mediastdlegacy: return "mediastdlegacy";
				case mediastdlegacysrtp: return "mediastdlegacysrtp";
				case mediastdwebrtc: return "mediastdwebrtc";
				default: return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
