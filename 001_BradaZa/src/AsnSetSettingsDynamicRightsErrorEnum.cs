/*
 * Enumerated error code with four named values, 0 to 3, built on the runtime's Asn1Enumerated.
 * Decoding is left to the base class, while encoding and printing are adapted here.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetSettingsDynamicRightsErrorEnum : Asn1Enumerated
	{
  
		public const int  general = 0;
		public const int  permissiondenied = 1;
		public const int  writeprofiledenied = 2;
		public const int  unknownrights = 3;
  

		public AsnSetSettingsDynamicRightsErrorEnum() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSetSettingsDynamicRightsErrorEnum(int value_) 
            : base(value_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		} // Decode
  

		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base encodes only the content. The type's own tag and length go in front only
			// when explicit tagging is requested.
			int encodeLen = base.Encode(buffer, false);
  
			if (explicitTagging)
			{
				encodeLen += buffer.EncodeTagAndLength(_TAG, encodeLen);
			}
  
			return encodeLen;
		} // Encode
  

		public override System.String ToString()
		{
			// Any value outside 0 to 3 maps to "UNDEFINED": for example, 2 gives
			// "writeprofiledenied" and 7 gives "UNDEFINED".
			switch (mValue)
			{
				case general: 
					return "general";
  
				case permissiondenied: 
					return "permissiondenied";
  
				case writeprofiledenied: 
					return "writeprofiledenied";
  
				case unknownrights: 
					return "unknownrights";
  
				default: 
					return "UNDEFINED";
  
			} // switch
		} // ToString
  

		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			// Prints a single line such as "err = permissiondenied" for value 1, with no braces.
			_out.WriteLine(_varName + " = " + ToString());
		} // Print
	} // AsnSetSettingsDynamicRightsErrorEnum
}
