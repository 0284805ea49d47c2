/*
 * Wraps an ASN.1 ENUMERATED value giving the outcome of a group profile search, with constants 0
 * to 2. Encode and decode rely on the Asn1Enumerated base, and ToString gives each constant's
 * name.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	public class AsnAdminFindGroupProfilesErrorEnum: Asn1Enumerated
	{
		public AsnAdminFindGroupProfilesErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public const int success = 0;
		public const int accessdenied = 1;
		public const int nosearchparameter = 2;

		public AsnAdminFindGroupProfilesErrorEnum(int value_) : base(value_)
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
			// The base writes the content only. Under explicit tagging the ENUMERATED tag and
			// length are prepended and added to the total.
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
				case success:
					return "success";
				case accessdenied:
					return "accessdenied";
				case nosearchparameter:
					return "nosearchparameter";
				// Values not among the three constants print as UNDEFINED rather than failing.
				default:
					return "UNDEFINED";
			}
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} // End of AsnAdminFindGroupProfilesErrorEnum type
}
