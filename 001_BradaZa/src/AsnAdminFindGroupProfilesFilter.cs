/*
 * Wraps an ASN.1 ENUMERATED value listing the search filter kinds 0 to 4 for group profiles.
 * Encode and decode go through the Asn1Enumerated base, and ToString turns each constant into its
 * name. The int constructor stores any number, so only printing shows an unknown value.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	public class AsnAdminFindGroupProfilesFilter: Asn1Enumerated
	{
		public AsnAdminFindGroupProfilesFilter()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public const int allEnabledGroups = 0;
		public const int allGroups = 1;
		public const int dnPath = 2;
		public const int groupName = 3;
		public const int objectGUID = 4;

		public AsnAdminFindGroupProfilesFilter(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, 
			int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
			return;
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool  explicitTagging)
		{
			// Content octets come from the base. The ENUMERATED header is added only when the
			// caller asks for explicit tagging.
			int totalEncodedLength = base.Encode(buffer, /*explicitTagging*/ false);

			if (explicitTagging) 
			{
				totalEncodedLength += buffer.EncodeTagAndLength
					(Asn1Enumerated._TAG, totalEncodedLength);
			}

			return totalEncodedLength;
		}

		public override string ToString()
		{
			switch (mValue) 
			{
				case allEnabledGroups:
					return "allEnabledGroups";
				case allGroups:
					return "allGroups";
				case dnPath:
					return "dnPath";
				case groupName:
					return "groupName";
				case objectGUID:
					return "objectGUID";
				// Numbers outside 0 to 4, for example 5, print as UNDEFINED.
				default:
					return "UNDEFINED";
			}
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} // End of AsnAdminFindGroupProfilesFilter type
}
