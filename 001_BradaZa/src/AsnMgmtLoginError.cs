/*
 * Wraps an ENUMERATED login error code whose sixteen named constants, 100 through 114 and 130, map
 * back to their names in ToString. Encoding and decoding go through the Asn1Enumerated base, and
 * Encode adds its own tag only when explicit tagging is asked for.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtLoginError : Asn1Enumerated
	{
		public const Int32 eNETLOGININTERNALSERVERERROR = 100;
		public const Int32 eNETLOGININVALUSERNAME = 101;
		public const Int32 eNETLOGININVALIDPASS = 102;
		public const Int32 eNETLOGINNOMOREUSERS = 103;
		public const Int32 eNETLOGININVALIDVERSION = 104;
		public const Int32 eNETLOGINNEGOTIATIONREQUIRED = 105;
		public const Int32 eNETLOGININVALIDAUTHENTICATIONMETHOD = 106;
		public const Int32 eNETLOGINUSERNOTENABLED = 107;
		public const Int32 eNETLOGININVALIDCOMPUTERNAME = 108;
		public const Int32 eNETLOGINDOMAINAUTHFAILED = 109;
		public const Int32 eNETLOGINMISSINGRIGHTS = 110;
		public const Int32 eNETLOGINMISSINGRIGHTSTS = 111;
		public const Int32 eNETLOGINSERVERNOTCOMPATIBLE = 112;
		public const Int32 eNETLOGINALREADYAUTHENTICATED = 113;
		public const Int32 eNETLOGINTLSREQUIRED = 114;
		public const Int32 eNETLOGINTOKENEXIRED = 130;

		public AsnMgmtLoginError() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Stores the code through the base constructor; this constructor does no range check of
		/// its own.
		/// </summary>
		public AsnMgmtLoginError(Int32 value_)
			: base(value_) 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
						bool explicitTagging, Int32 implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The value is encoded untagged first, and the _TAG header is added afterwards, only for
		/// explicit tagging, using the length just written.
		/// </summary>
		public override Int32 Encode(Asn1BerEncodeBuffer buffer,
						bool explicitTagging)
		{
			Int32 encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}

		/// <summary>
		/// Maps a code back to its constant's name, e.g. 102 gives eNETLOGININVALIDPASS; any
		/// unlisted code, such as 115, gives UNDEFINED, so a new constant needs a matching case
		/// here.
		/// </summary>
		public override String ToString()
		{
			switch (mValue) {
			case 100:
				return "eNETLOGININTERNALSERVERERROR";
			case 101:
				return "eNETLOGININVALUSERNAME";
			case 102:
				return "eNETLOGININVALIDPASS";
			case 103:
				return "eNETLOGINNOMOREUSERS";
			case 104:
				return "eNETLOGININVALIDVERSION";
			case 105:
				return "eNETLOGINNEGOTIATIONREQUIRED";
			case 106:
				return "eNETLOGININVALIDAUTHENTICATIONMETHOD";
			case 107:
				return "eNETLOGINUSERNOTENABLED";
			case 108:
				return "eNETLOGININVALIDCOMPUTERNAME";
			case 109:
				return "eNETLOGINDOMAINAUTHFAILED";
			case 110:
				return "eNETLOGINMISSINGRIGHTS";
			case 111:
				return "eNETLOGINMISSINGRIGHTSTS";
			case 112:
				return "eNETLOGINSERVERNOTCOMPATIBLE";
			case 113:
				return "eNETLOGINALREADYAUTHENTICATED";
			case 114:
				return "eNETLOGINTLSREQUIRED";
			case 130:
				return "eNETLOGINTOKENEXIRED";
			default:
				return "UNDEFINED";
			}
		}

		/// <summary>
		/// Prints on one line as name = symbol, using ToString rather than the number.
		/// </summary>
		public override void  Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
