/*
 * Defines named feature values for a contact and encodes them as a BER ENUMERATED. Decode defers
 * to the base class. Encode adds the ENUMERATED header only under explicit tagging. ToString and
 * Print turn the stored value back into its constant name.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	// ************************************
	// AsnContactFeatureSetEnum
	// ************************************
	public class AsnContactFeatureSetEnum : Asn1Enumerated
	{
		/// <summary>
		/// Apart from zero, each constant is a distinct power of two, running from 1 up to 2048.
		/// </summary>
		public const int eCONTACTFEATURENONE = 0;
		public const int eCONTACTFEATUREDIAL = 1;
		public const int eCONTACTFEATURESETFORWARDL1 = 2;
		public const int eCONTACTFEATURESETFORWARDL2 = 4;
		public const int eCONTACTFEATURESWAP = 8;
		public const int eCONTACTFEATUREANSWER = 16;
		public const int eCONTACTFEATUREHANGUP = 32;
		public const int eCONTACTFEATUREPICKUPL1 = 64;
		public const int eCONTACTFEATUREPICKUPL2 = 128;
		public const int eCONTACTFEATUREHOLD = 256;
		public const int eCONTACTFEATUREMESSAGE = 512;
		public const int eCONTACTFEATUREREDIRECT = 1024;
		public const int eCONTACTFEATURESETABSENT = 2048;

		// --- Constructors ---
		
		public AsnContactFeatureSetEnum () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		public AsnContactFeatureSetEnum (int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		override public void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging,
				int implicitLength) {
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			// With tagging off, the base writes only the content bytes, so the header is added
			// here when explicitTagging is set.
			int len = base.Encode (buffer, false);

			if (explicitTagging) {
				len += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, len);
			}
			
			return len;
		}
		
		override public String ToString()
		{
			// Only exact single values match; a combined value such as 3, which is DIAL (1) plus
			// SETFORWARDL1 (2), falls through to UNDEFINED.
			switch (mValue) {
				case eCONTACTFEATURENONE: return "eCONTACTFEATURENONE";
				case eCONTACTFEATUREDIAL: return "eCONTACTFEATUREDIAL";
				case eCONTACTFEATURESETFORWARDL1: return "eCONTACTFEATURESETFORWARDL1";
				case eCONTACTFEATURESETFORWARDL2: return "eCONTACTFEATURESETFORWARDL2";
				case eCONTACTFEATURESWAP: return "eCONTACTFEATURESWAP";
				case eCONTACTFEATUREANSWER: return "eCONTACTFEATUREANSWER";
				case eCONTACTFEATUREHANGUP: return "eCONTACTFEATUREHANGUP";
				case eCONTACTFEATUREPICKUPL1: return "eCONTACTFEATUREPICKUPL1";
				case eCONTACTFEATUREPICKUPL2: return "eCONTACTFEATUREPICKUPL2";
				case eCONTACTFEATUREHOLD: return "eCONTACTFEATUREHOLD";
				case eCONTACTFEATUREMESSAGE: return "eCONTACTFEATUREMESSAGE";
				case eCONTACTFEATUREREDIRECT: return "eCONTACTFEATUREREDIRECT";
				case eCONTACTFEATURESETABSENT: return "eCONTACTFEATURESETABSENT";
			}
			return "UNDEFINED"; 
		}
		
		/// <summary>
		/// Writes one indented line of the form name = constant name, with no braces.
		/// </summary>
		override public void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
