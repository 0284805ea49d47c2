/*
 * Defines a BER ENUMERATED of client application identifiers. Each allowed value is named as a
 * constant, and ToString turns values back into those names for printing. Decoding is left to the
 * base class, and encoding adds the ENUMERATED tag only when explicit tagging is requested. The
 * named values run from 0 to 10 and from 15 to 28, so 11 through 14 have no name.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnClientAppID : Asn1Enumerated
	{
		public const int eCLIENTAPPIDUNKNOWN = 0;
		public const int eCLIENTAPPIDPROCALL = 1;
		public const int eCLIENTAPPIDCLNINST = 2;
		public const int eCLIENTAPPIDENETSN = 3;
		public const int eCLIENTAPPIDENETTSC = 4;
		public const int eCLIENTAPPIDIVRDLL = 5;
		public const int eCLIENTAPPIDECTISRVCMD = 6;
		public const int eCLIENTAPPIDMOBILE = 7;
		public const int eCLIENTAPPIDMOBILEPAD = 8;
		public const int eCLIENTAPPIDWEBSERVICESDK = 9;
		public const int eCLIENTAPPIDMAC = 10;
		public const int eCLIENTAPPIDPROCALLWEB = 15;
		public const int eCLIENTAPPIDPROCALLSIP = 16;
		public const int eCLIENTAPPIDPROCALLXMPP = 17;
		public const int eCLIENTAPPIDPROCALLONE = 18;
		public const int eCLIENTAPPIDPUSHSERVICE = 19;
		public const int eCLIENTAPPIDPROCALLANALYTICS = 20;
		public const int eCLIENTAPPIDWEBLIVECHAT = 21;
		public const int eCLIENTAPPIDEXCHANGECALENDARREPLICATOR = 22;
		public const int eCLIENTAPPIDPROCALLPAC = 23;
		public const int eCLIENTAPPIDPROCALLPCB = 24;
		public const int eCLIENTAPPIDWEBCONFERENCING = 25;
		public const int eCLIENTAPPIDPROCALLWEBAPP = 26;
		public const int eCLIENTAPPIDWEBVIEW2CLIENT = 27;
		public const int eCLIENTAPPIDMSTEAMSAPP = 28;
		/// <summary>
		/// Both constructors register the same runtime key through SetKey; the int overload also
		/// passes the value to the base.
		/// </summary>
		public AsnClientAppID ()
		{
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public AsnClientAppID (int value_) : base (value_)
		{
			SetKey (_UC_Server_Access_Protocol_AuthValues._rtkey);
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Decoding adds nothing to the base class, so tag, length and value handling all come
			// from Asn1Enumerated.
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base call writes the content only. With explicit tagging, the ENUMERATED tag and
			// length are written after it, which places them in front because the buffer fills
			// back to front.
			int tlvByteCount1 = base.Encode (buffer, false);
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override String ToString ()
		{
			// Each named constant maps to its own name as text; for example, 7 yields
			// eCLIENTAPPIDMOBILE and 22 yields eCLIENTAPPIDEXCHANGECALENDARREPLICATOR.
			switch (mValue) {
			case eCLIENTAPPIDUNKNOWN:
				return "eCLIENTAPPIDUNKNOWN";
			case eCLIENTAPPIDPROCALL:
				return "eCLIENTAPPIDPROCALL";
			case eCLIENTAPPIDCLNINST:
				return "eCLIENTAPPIDCLNINST";
			case eCLIENTAPPIDENETSN:
				return "eCLIENTAPPIDENETSN";
			case eCLIENTAPPIDENETTSC:
				return "eCLIENTAPPIDENETTSC";
			case eCLIENTAPPIDIVRDLL:
				return "eCLIENTAPPIDIVRDLL";
			case eCLIENTAPPIDECTISRVCMD:
				return "eCLIENTAPPIDECTISRVCMD";
			case eCLIENTAPPIDMOBILE:
				return "eCLIENTAPPIDMOBILE";
			case eCLIENTAPPIDMOBILEPAD:
				return "eCLIENTAPPIDMOBILEPAD";
			case eCLIENTAPPIDWEBSERVICESDK:
				return "eCLIENTAPPIDWEBSERVICESDK";
			case eCLIENTAPPIDMAC:
				return "eCLIENTAPPIDMAC";
			case eCLIENTAPPIDPROCALLWEB:
				return "eCLIENTAPPIDPROCALLWEB";
			case eCLIENTAPPIDPROCALLSIP:
				return "eCLIENTAPPIDPROCALLSIP";
			case eCLIENTAPPIDPROCALLXMPP:
				return "eCLIENTAPPIDPROCALLXMPP";
			case eCLIENTAPPIDPROCALLONE:
				return "eCLIENTAPPIDPROCALLONE";
			case eCLIENTAPPIDPUSHSERVICE:
				return "eCLIENTAPPIDPUSHSERVICE";
			case eCLIENTAPPIDPROCALLANALYTICS:
				return "eCLIENTAPPIDPROCALLANALYTICS";
			case eCLIENTAPPIDWEBLIVECHAT:
				return "eCLIENTAPPIDWEBLIVECHAT";
			case eCLIENTAPPIDEXCHANGECALENDARREPLICATOR:
				return "eCLIENTAPPIDEXCHANGECALENDARREPLICATOR";
			case eCLIENTAPPIDPROCALLPAC:
				return "eCLIENTAPPIDPROCALLPAC";
			case eCLIENTAPPIDPROCALLPCB:
				return "eCLIENTAPPIDPROCALLPCB";
			case eCLIENTAPPIDWEBCONFERENCING:
				return "eCLIENTAPPIDWEBCONFERENCING";
			case eCLIENTAPPIDPROCALLWEBAPP:
				return "eCLIENTAPPIDPROCALLWEBAPP";
			case eCLIENTAPPIDWEBVIEW2CLIENT:
				return "eCLIENTAPPIDWEBVIEW2CLIENT";
			case eCLIENTAPPIDMSTEAMSAPP:
				return "eCLIENTAPPIDMSTEAMSAPP";
			}
			// Unnamed values, including the gap from 11 to 14 and anything below 0 or above 28,
			// fall through to UNDEFINED.
			return "UNDEFINED";
		}
		public override void Print (System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			// Prints one line in the form name = text, indented to the given level, with no braces
			// because the value has no children.
			_out.WriteLine (_varName + " = " + ToString ());
		}

	}

}
