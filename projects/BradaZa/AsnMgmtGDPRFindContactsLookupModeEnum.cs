/*
 * Wraps an ASN.1 ENUMERATED value for a contact lookup mode with four named codes. BER decoding is
 * left to the base type, and the enumerated tag is added only under explicit tagging. ToString
 * gives the text that Print writes.
 */
namespace BradaZa
{
	using System;
	using System.IO;
	using Com.Garlabex.Asn1.Runtime;

	// Class base for an enumerated type
	public class AsnMgmtGDPRFindContactsLookupModeEnum: Asn1Enumerated
	{
		#region constants
		public const int eLOOKUPMODESIPURI = 0;
		public const int eLOOKUPMODEPHONENUMBER = 1;
		public const int eLOOKUPMODEEMAIL = 2;
		public const int eLOOKUPMODEMULTIFIELD = 99;
		#endregion

		#region constructor
			public AsnMgmtGDPRFindContactsLookupModeEnum() { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
			public AsnMgmtGDPRFindContactsLookupModeEnum(int value_) : base(value_) { SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); }
		#endregion

		#region methods
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override Int32 Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
		{
			// The base encodes only the content, and the tag and length are prepended afterwards.
			// For value 2 that is one content byte plus two header bytes, so 3 is returned.
			Int32 encodedLength = base.Encode(buffer, false);
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);

			return encodedLength;
		}

		public override string ToString()
		{
			switch(mValue) 
			{
				case 0:					return "eLOOKUPMODESIPURI";
				case 1:					return "eLOOKUPMODEPHONENUMBER";
				case 2:					return "eLOOKUPMODEEMAIL";
				case 99:					return "eLOOKUPMODEMULTIFIELD";
				// Any value without a constant, such as 3 through 98, prints as UNDEFINED.
				default:		return "UNDEFINED";
			}
		}
		public override void Print(System.IO.TextWriter _out, String _varName, Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
		#endregion
    }
}
