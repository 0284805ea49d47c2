/*
 * Defines the named values of an ASN.1 ENUMERATED for contact features and converts it to and from
 * BER, with a name lookup that Print uses. Decode defers entirely to the base type. Encode lets
 * the base write the content and adds the ENUMERATED tag itself, only under explicit tagging.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	using System.IO;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactFeatureSetEnum : Asn1Enumerated
	{
		
		/// <summary>
		/// Apart from zero, each value is a distinct power of two and so occupies one bit, but the
		/// type holds a single integer.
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
		
		public AsnContactFeatureSetEnum()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactFeatureSetEnum(int value_):base(value_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int total_len = 0;
			// The base is called with explicitTagging false, so it writes only the content and the
			// tag is never doubled; the caller's flag decides below whether the tag is added.
			total_len = base.Encode(buffer, false);
			
			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, total_len);
			}
			
			return total_len;
		}
		
		/// <summary>Returns the constant name of the integer value for this ENUMERATED. </summary>
		/// <returns> Name of the ASN.1 named integer value.
		/// </returns>
		public override System.String ToString()
		{
			// Only exact matches get a name. A combined value such as 3 (DIAL 1 plus SETFORWARDL1
			// 2) matches no case and yields UNDEFINED, as does any unlisted value.
			switch (mValue)
			{
				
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
				
				default: return "UNDEFINED";
				
			}
		}

		/// <summary>
		/// Writes one indented line of the form name = CONSTANTNAME.
		/// </summary>
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
