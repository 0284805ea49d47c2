/*
 * Wraps an ASN.1 ENUMERATED value giving the outcome of adding a user profile, with constants 0 to
 * 2. Encoding and decoding go through the Asn1Enumerated base. ToString maps each constant to its
 * name.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	public class AsnAdminAddUserProfileErrorEnum: Asn1Enumerated
	{
		public AsnAdminAddUserProfileErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public const int success = 0;
		public const int accessdenied = 1;
		public const int useralreadyexists = 2;

		public AsnAdminAddUserProfileErrorEnum(int value_) : base(value_)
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
			// Content is written first. The ENUMERATED header is added only for explicit tagging,
			// and its octets count toward the returned length.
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
				case useralreadyexists:
					return "useralreadyexists";
				// Any value other than 0, 1 or 2 prints as UNDEFINED.
				default:
					return "UNDEFINED";
			}
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} // End of AsnAdminAddUserProfileErrorEnum type
}
