/*
 * Maps the client application identifier ENUMERATED to named int constants, and back to names for
 * printing. Values run 0 to 10 and then 15 to 28, leaving 11 through 14 unnamed. Decoding is
 * delegated wholly to Asn1Enumerated. Encoding writes the bare value and adds the ENUMERATED tag
 * and length only under explicit tagging. ToString and Print produce text only and play no part in
 * the encoded form.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 *  Definition:
 *    AsnClientAppID ::= ENUMERATED
 *    {
 *      eCLIENTAPPIDUNKNOWN,
 *      eCLIENTAPPIDPROCALL,
 *      eCLIENTAPPIDCLNINST,
 *      eCLIENTAPPIDENETSN,
 *      eCLIENTAPPIDENETTSC,
 *      eCLIENTAPPIDIVRDLL ,
 *      eCLIENTAPPIDECTISRVCMD,
 *      eCLIENTAPPIDMOBILE,
 *      eCLIENTAPPIDMOBILEPAD,
 *      eCLIENTAPPIDWEBSERVICESDK,
 *      eCLIENTAPPIDMAC,
 *      eCLIENTAPPIDPROCALLWEB = 15,
 *      eCLIENTAPPIDPROCALLSIP = 16,
 *      eCLIENTAPPIDPROCALLXMPP = 17,
 *      eCLIENTAPPIDPROCALLONE = 18,
 *      eCLIENTAPPIDPUSHSERVICE = 19,
 *      eCLIENTAPPIDPROCALLANALYTICS = 20,
 *      eCLIENTAPPIDWEBLIVECHAT = 21,
 *      eCLIENTAPPIDEXCHANGECALENDARREPLICATOR = 22,
 *      eCLIENTAPPIDPROCALLPAC = 23,
 *      eCLIENTAPPIDPROCALLPCB = 24,
 *      eCLIENTAPPIDWEBCONFERENCING = 25,
 *      eCLIENTAPPIDPROCALLWEBAPP = 26,
 *      eCLIENTAPPIDWEBVIEW2CLIENT = 27,
 *      eCLIENTAPPIDMSTEAMSAPP = 28
 *    } 
 */

	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnClientAppID
public class AsnClientAppID : Asn1Enumerated {
	/// <summary>
	/// The constants must stay equal to the numbers in the definition, because they are the values
	/// ToString switches on and the values callers pass to the constructor.
	/// </summary>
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
	/// <summary>
	/// The jump from 10 to 15 follows the explicit numbering in the definition; values 11 to 14
	/// have no constant.
	/// </summary>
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

	//CONSTRUCTORS

	public AsnClientAppID ()
	{
		// Sets the key from the Auth values class; both constructors do the same, so every
		// instance carries it.
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}

	/// <summary>
	/// No range check is done here, so a value with no constant, such as 12, is accepted.
	/// </summary>
	public AsnClientAppID (int value_) : base(value_)
	{
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
	{
		base.Decode (buffer, explicitTagging, implicitLength);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength;
		// The base encodes only the content, with tagging off. For a small value such as 7 that is
		// 1 byte, and the explicit ENUMERATED tag and length add 2 more.
		totalLength = base.Encode (buffer, false);

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, totalLength);
		}

		return totalLength;
	}

	public override String ToString()
	{
		int i = mValue;
		String result;
		// Each case returns the constant's own name, so names written by Print match the
		// definition exactly.
		switch (i) {
			case eCLIENTAPPIDUNKNOWN: result = "eCLIENTAPPIDUNKNOWN"; break;
			case eCLIENTAPPIDPROCALL: result = "eCLIENTAPPIDPROCALL"; break;
			case eCLIENTAPPIDCLNINST: result = "eCLIENTAPPIDCLNINST"; break;
			case eCLIENTAPPIDENETSN: result = "eCLIENTAPPIDENETSN"; break;
			case eCLIENTAPPIDENETTSC: result = "eCLIENTAPPIDENETTSC"; break;
			case eCLIENTAPPIDIVRDLL: result = "eCLIENTAPPIDIVRDLL"; break;
			case eCLIENTAPPIDECTISRVCMD: result = "eCLIENTAPPIDECTISRVCMD"; break;
			case eCLIENTAPPIDMOBILE: result = "eCLIENTAPPIDMOBILE"; break;
			case eCLIENTAPPIDMOBILEPAD: result = "eCLIENTAPPIDMOBILEPAD"; break;
			case eCLIENTAPPIDWEBSERVICESDK: result = "eCLIENTAPPIDWEBSERVICESDK"; break;
			case eCLIENTAPPIDMAC: result = "eCLIENTAPPIDMAC"; break;
			case eCLIENTAPPIDPROCALLWEB: result = "eCLIENTAPPIDPROCALLWEB"; break;
			case eCLIENTAPPIDPROCALLSIP: result = "eCLIENTAPPIDPROCALLSIP"; break;
			case eCLIENTAPPIDPROCALLXMPP: result = "eCLIENTAPPIDPROCALLXMPP"; break;
			case eCLIENTAPPIDPROCALLONE: result = "eCLIENTAPPIDPROCALLONE"; break;
			case eCLIENTAPPIDPUSHSERVICE: result = "eCLIENTAPPIDPUSHSERVICE"; break;
			case eCLIENTAPPIDPROCALLANALYTICS: result = "eCLIENTAPPIDPROCALLANALYTICS"; break;
			case eCLIENTAPPIDWEBLIVECHAT: result = "eCLIENTAPPIDWEBLIVECHAT"; break;
			case eCLIENTAPPIDEXCHANGECALENDARREPLICATOR: result = "eCLIENTAPPIDEXCHANGECALENDARREPLICATOR"; break;
			case eCLIENTAPPIDPROCALLPAC: result = "eCLIENTAPPIDPROCALLPAC"; break;
			case eCLIENTAPPIDPROCALLPCB: result = "eCLIENTAPPIDPROCALLPCB"; break;
			case eCLIENTAPPIDWEBCONFERENCING: result = "eCLIENTAPPIDWEBCONFERENCING"; break;
			case eCLIENTAPPIDPROCALLWEBAPP: result = "eCLIENTAPPIDPROCALLWEBAPP"; break;
			case eCLIENTAPPIDWEBVIEW2CLIENT: result = "eCLIENTAPPIDWEBVIEW2CLIENT"; break;
			case eCLIENTAPPIDMSTEAMSAPP: result = "eCLIENTAPPIDMSTEAMSAPP"; break;
			
		// Unnamed values, such as 11 through 14, anything above 28 or any negative value, yield
		// UNDEFINED.
		default:
			result = "UNDEFINED";
			break;
		}
		return result;
	}

	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		/* Check for null references*/
		Indent(_out, _level);
		// Prints a single line of the form name = value-name at the given indent.
		_out.WriteLine(_varName + " = " + ToString());
	}

}
#endregion CLASS AsnClientAppID

}
