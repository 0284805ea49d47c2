/*
 * Wraps an ASN.1 ENUMERATED with four named codes, 0 to 3. Decoding is left to the base type,
 * Encode adds the tag header itself, and ToString and Print show the code's name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	public class AsnRemoveDynamicRightsErrorEnum:Asn1Enumerated
	{
		public AsnRemoveDynamicRightsErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		
		public AsnRemoveDynamicRightsErrorEnum(int value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The content is encoded without a header first. When explicitTagging is set, _TAG and
			// the content length are then added over it, and the header bytes join the total.
			int totalBytes = base.Encode(buffer, false);
			if (explicitTagging)
			{
				totalBytes += buffer.EncodeTagAndLength(_TAG, totalBytes);
			}
			return totalBytes;
		}

		/* named numbers */
		public const int general = 0;
		public const int permissiondenied = 1;
		public const int writeprofiledenied = 2;
		public const int unknownrights = 3;

		public override System.String ToString()
		{
			switch (mValue)
			{
				
			case 0: 
				return "general";
				
			case 1: 
				return "permissiondenied";
				
			case 2: 
				return "writeprofiledenied";
				
			case 3: 
				return "unknownrights";
				
			}
			// Any value outside 0 to 3, such as 7, prints as UNDEFINED.
			return "UNDEFINED";
		}

		public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this);
		}
	} // end class AsnRemoveDynamicRightsErrorEnum
} // end namespace BradaZa
