/*
 * Wraps a BER ENUMERATED value with four named constants, 1, 2, 4 and 8, and prints it by name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAgentLoginRequiredParametersEnum : Asn1Enumerated
	{
		public const int eAGENTLOGINREQUIRESAGENTID = 1;
		public const int eAGENTLOGINREQUIRESGROUPID = 2;
		public const int eAGENTLOGINREQUIRESPASSWORD = 4;
		public const int eAGENTLOGINREQUIRESDEVICEID = 8;
		public AsnAgentLoginRequiredParametersEnum() : base()
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public AsnAgentLoginRequiredParametersEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AgentValues._rtkey);
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes only the contents; the ENUMERATED tag and length are added here when
			// explicitTagging is set.
			int totalEncodedLen = base.Encode(buffer, false);
			if (explicitTagging)
			 totalEncodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLen);
			return totalEncodedLen;
		}


		public override String ToString()
		{
			int _val_ = mValue;
			// Only exact matches get a name; any other value, such as 3 or 0, gives UNDEFINED.
			switch(_val_) {
				case 1:
					return "eAGENTLOGINREQUIRESAGENTID";
				case 2:
					return "eAGENTLOGINREQUIRESGROUPID";
				case 4:
					return "eAGENTLOGINREQUIRESPASSWORD";
				case 8:
					return "eAGENTLOGINREQUIRESDEVICEID";
			}
			return "UNDEFINED";
		}

		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			// Prints as name = constant, for example req = eAGENTLOGINREQUIRESPASSWORD when the
			// value is 4.
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
