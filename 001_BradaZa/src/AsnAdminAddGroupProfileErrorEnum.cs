/*
 * Wraps an ASN.1 ENUMERATED value giving the outcome of adding a group profile, with named
 * constants 0 to 4, BER encode and decode through the Asn1Enumerated base, and a readable form for
 * printing. Both constructors set the same runtime key. The int constructor accepts any value
 * without a range check.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;

	public class AsnAdminAddGroupProfileErrorEnum: Asn1Enumerated
	{
		public AsnAdminAddGroupProfileErrorEnum()
		{
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		public const int success = 0;
		public const int accessdenied = 1;
		public const int groupalreadyexists = 2;
		public const int errorsavingprofile = 3;
		public const int cantaddgroupinactivedirectory = 4;



		public AsnAdminAddGroupProfileErrorEnum(int value_) : base(value_)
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
			// The base writes only the content octets. With explicit tagging the ENUMERATED tag
			// and length go in front, so value 2 gives one content octet plus two header octets, 3
			// in total.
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
				case groupalreadyexists:
					return "groupalreadyexists";
				case errorsavingprofile:
					return "errorsavingprofile";
				case cantaddgroupinactivedirectory:
					return "cantaddgroupinactivedirectory";
				// Values outside 0 to 4, for example 7 from a peer, still decode but print as
				// UNDEFINED.
				default:
					return "UNDEFINED";
			}
		}
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	} // End of AsnAdminAddGroupProfileErrorEnum type
}
