/*
 * Wraps an ENUMERATED value whose named values are single-bit flags describing a user's rights.
 * Decode is handled entirely by the base enumerated type. Encode writes the contents without a tag
 * and adds the ENUMERATED tag only when explicit tagging is asked for. ToString and Print map the
 * stored value to a constant name, matching exact values only.
 */
using System;
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	
	/// <summary>
	/// The constants are powers of two, but the value is stored and compared as one integer, so
	/// this class never splits a combined mask into its separate flags.
	/// </summary>
	public class AsnUserStaticRights:Asn1Enumerated
	{
		public AsnUserStaticRights():base()
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnUserStaticRights(int value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Contents are encoded first with explicit tagging off, so the tag can then be
			// prefixed using the contents length.
			int encodeLevel = base.Encode(buffer, false);
			if (explicitTagging)
			{
				// encodeLevel becomes the contents length plus the tag and length bytes, which is
				// what the caller adds to its own total.
				encodeLevel += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLevel);
			}
			return encodeLevel;
		}
		
		public override System.String ToString()
		{
            // Only exact matches return a name; a combined value such as 3 (1 | 2) matches no
            // branch and falls through to "UNDEFINED".
            if (mValue == eUSERRIGHTSSENDUSERUSER)
                return "eUSERRIGHTSSENDUSERUSER";
            else
            if (mValue == eUSERRIGHTSSENDSMS)
                return "eUSERRIGHTSSENDSMS";
            else
            if (mValue == eUSERRIGHTSEMPTY)
                return "eUSERRIGHTSEMPTY";
            else
            if (mValue == eUSERRIGHTSUSEPROCALL)
                return "eUSERRIGHTSUSEPROCALL";
            else
            if (mValue == eUSERRIGHTSSELFADMIN)
                return "eUSERRIGHTSSELFADMIN";
            else
            if (mValue == eUSERRIGHTSUSERCTI)
                return "eUSERRIGHTSUSERCTI";
            else
            if (mValue == eDONOTUSE)
                return "eDONOTUSE";
            else
            if (mValue == eUSERRIGHTSOFFLINEMAIL)
                return "eUSERRIGHTSOFFLINEMAIL";
            else
            if (mValue == eUSERRIGHTSCALLRECORDING)
                return "eUSERRIGHTSCALLRECORDING";
            else
            if (mValue == eUSERRIGHTSUSEPHONEBOOK)
                return "eUSERRIGHTSUSEPHONEBOOK";
            else
            if (mValue == eUSERRIGHTSUSERPRESENCE)
                return "eUSERRIGHTSUSERPRESENCE";
            else
            if (mValue == eUSERRIGHTSGROUPALLINMONITOR)
                return "eUSERRIGHTSGROUPALLINMONITOR";
            else
            if (mValue == eUSERRIGHTSGROUPNOCHANGEMONITOR)
                return "eUSERRIGHTSGROUPNOCHANGEMONITOR";
            else
            if (mValue == eUSERRIGHTSGROUPVIEWJOURNAL)
                return "eUSERRIGHTSGROUPVIEWJOURNAL";
            else
            if (mValue == eUSERRIGHTSGROUPVIEWJOURNALLEADER)
                return "eUSERRIGHTSGROUPVIEWJOURNALLEADER";
            else
            if (mValue == eUSERRIGHTSGROUPEDITJOURNAL)
                return "eUSERRIGHTSGROUPEDITJOURNAL";
            else
            if (mValue == eDONOTUSE2)
                return "eDONOTUSE2";
            else
            if (mValue == eDONOTUSE3)
                return "eDONOTUSE3";
            else
            if (mValue == eUSERRIGHTSUSERVIEWJOURNAL)
                return "eUSERRIGHTSUSERVIEWJOURNAL";
            else
            if (mValue == eUSERRIGHTSGLOBALDELETEJOURNAL)
                return "eUSERRIGHTSGLOBALDELETEJOURNAL";
            else
            if (mValue == eUSERRIGHTSOFFLINESMS)
                return "eUSERRIGHTSOFFLINESMS";
            else
            if (mValue == eUSERRIGHTSDESKSHAREACCEPT)
                return "eUSERRIGHTSDESKSHAREACCEPT";
            else
            if (mValue == eUSERRIGHTSDESKSHAREFULL)
                return "eUSERRIGHTSDESKSHAREFULL";
            else
            if (mValue == eDONOTUSE4)
                return "eDONOTUSE4";
            else
            if (mValue == eUSERRIGHTSAVAUDIO)
                return "eUSERRIGHTSAVAUDIO";
            else
            if (mValue == eUSERRIGHTSAVVIDEO)
                return "eUSERRIGHTSAVVIDEO";
            else
            if (mValue == eUSERRIGHTSFEDDESKSHARE)
                return "eUSERRIGHTSFEDDESKSHARE";
            else
                return "UNDEFINED";
        }
		
		/// <summary>
		/// Prints one line as name = label, for example userRights = eUSERRIGHTSSENDSMS for the
		/// value 2.
		/// </summary>
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " = " + ToString());
		}
		/// <summary>
		/// Each constant occupies its own bit, from 2^0 upward.
		/// </summary>
		public const int eUSERRIGHTSSENDUSERUSER = 1;
		public const int eUSERRIGHTSSENDSMS = 2;
		public const int eUSERRIGHTSEMPTY = 4;
		public const int eUSERRIGHTSUSEPROCALL = 8;
		/// <summary>
		/// The value jumps from 8 to 32, so no name is defined for 16; a stored 16 prints as
		/// "UNDEFINED".
		/// </summary>
		public const int eUSERRIGHTSSELFADMIN = 32;
		public const int eUSERRIGHTSUSERCTI = 64;
		/// <summary>
		/// The eDONOTUSE names still occupy their bits and are returned by ToString like any other
		/// constant.
		/// </summary>
		public const int eDONOTUSE = 128;
		public const int eUSERRIGHTSOFFLINEMAIL = 256;
		public const int eUSERRIGHTSCALLRECORDING = 512;
		public const int eUSERRIGHTSUSEPHONEBOOK = 1024;
		public const int eUSERRIGHTSUSERPRESENCE = 2048;
		public const int eUSERRIGHTSGROUPALLINMONITOR = 4096;
		public const int eUSERRIGHTSGROUPNOCHANGEMONITOR = 8192;
		public const int eUSERRIGHTSGROUPVIEWJOURNAL = 16384;
		public const int eUSERRIGHTSGROUPVIEWJOURNALLEADER = 32768;
		public const int eUSERRIGHTSGROUPEDITJOURNAL = 65536;
		public const int eDONOTUSE2 = 131072;
		public const int eDONOTUSE3 = 262144;
		public const int eUSERRIGHTSUSERVIEWJOURNAL = 524288;
		public const int eUSERRIGHTSGLOBALDELETEJOURNAL = 1048576;
		public const int eUSERRIGHTSOFFLINESMS = 2097152;
		public const int eUSERRIGHTSDESKSHAREACCEPT = 4194304;
		public const int eUSERRIGHTSDESKSHAREFULL = 8388608;
		public const int eDONOTUSE4 = 16777216;
		public const int eUSERRIGHTSAVAUDIO = 33554432;
		public const int eUSERRIGHTSAVVIDEO = 67108864;
		/// <summary>
		/// The highest defined bit is 2^27; any larger value prints as "UNDEFINED".
		/// </summary>
		public const int eUSERRIGHTSFEDDESKSHARE = 134217728;
	}
}
