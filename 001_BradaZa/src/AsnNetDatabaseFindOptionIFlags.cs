/*
 * Wraps an ASN.1 ENUMERATED whose named values are single bits, from 1 through 131072 (2 to the
 * 17th). Decoding is left to the base type. Encode writes the bare value and prepends the tag only
 * under explicit tagging. ToString and Print show the name of the value.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnNetDatabaseFindOptionIFlags : Asn1Enumerated
	{
		/// <summary>
		/// Each constant is a distinct power of two, but ToString names only one value at a time.
		/// </summary>
		public const int eRAWNAMEDATA				= 1;
		public const int ePHONEBOOKS				= 2;
		public const int eOTHERDBS					= 4;
		public const int eRIGHTSCHECKED				= 8;
		public const int ePHONETICAL				= 16;
		public const int eMETADIRECTORY				= 32;
		public const int eSINGLENUMBER				= 64;
		public const int eFORCEMOBILE				= 128;
		public const int eMULTIFIELDNAME			= 256;
		public const int eONLYCTISERVERUSERS		= 512;
		public const int eMANUALSEARCH				= 1024;
		public const int eSORTBYDISPLAYNAME			= 2048;
		public const int eUSENOCACHE				= 4096;
		public const int eCOMPANYSEARCH				= 8192;
		public const int eNOPHONEBOOKS				= 16384;
		public const int eMANDANTSEARCH				= 32768;
		public const int eONLYMETADIRECTORY			= 65536;
		public const int eJPEGPHOTOHASH				= 131072;

		public AsnNetDatabaseFindOptionIFlags()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnNetDatabaseFindOptionIFlags(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		} 

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Passing false keeps the base from writing a tag, so _TAG is added once below and its
			// length covers only the content bytes.
			int totalBytesEncoded = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalBytesEncoded += buffer.EncodeTagAndLength(_TAG, totalBytesEncoded);
			}

			return totalBytesEncoded;
		}

		public override string ToString()
		{
			// Only a single flag matches a case; a combined value such as 3 (eRAWNAMEDATA plus
			// ePHONEBOOKS), or 0, returns "UNDEFINED".
			switch(mValue)
			{
				case eRAWNAMEDATA:
					return "eRAWNAMEDATA";
				case ePHONEBOOKS:
					return "ePHONEBOOKS";
				case eOTHERDBS:
					return "eOTHERDBS";
				case eRIGHTSCHECKED:
					return "eRIGHTSCHECKED";
				case ePHONETICAL:
					return "ePHONETICAL";
				case eMETADIRECTORY:
					return "eMETADIRECTORY";
				case eSINGLENUMBER:
					return "eSINGLENUMBER";
				case eFORCEMOBILE:
					return "eFORCEMOBILE";
				case eMULTIFIELDNAME:
					return "eMULTIFIELDNAME";
				case eONLYCTISERVERUSERS:
					return "eONLYCTISERVERUSERS";
				case eMANUALSEARCH:
					return "eMANUALSEARCH";
				case eSORTBYDISPLAYNAME:
					return "eSORTBYDISPLAYNAME";
				case eUSENOCACHE:
					return "eUSENOCACHE";
				case eCOMPANYSEARCH:
					return "eCOMPANYSEARCH";
				case eNOPHONEBOOKS:
					return "eNOPHONEBOOKS";
				case eMANDANTSEARCH:
					return "eMANDANTSEARCH";
				case eONLYMETADIRECTORY:
					return "eONLYMETADIRECTORY";
				case eJPEGPHOTOHASH:
					return "eJPEGPHOTOHASH";
			}
			return "UNDEFINED";
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)		
		{
			Indent(_out, _level);
			// Writes one line such as "opts = eOTHERDBS" at the given indent level.
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
