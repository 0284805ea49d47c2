/*
 * Wraps an ASN.1 ENUMERATED value with three named constants, 0 to 2, leaving the number's
 * encoding and decoding to the base type and adding symbolic names for ToString and Print.
 */
namespace BradaZa
{
	using System.IO;

	using Com.Garlabex.Asn1.Runtime;
	public class AsnDatabaseManagerAuthModeEnum : Asn1Enumerated
	{
		/* Enumerated items */
		public const int eAuthImplicitWindows = 0;
		public const int eAuthExplicitSQL = 1;
		public const int eAuthExplicitWindows = 2;

		// Constructors

		public AsnDatabaseManagerAuthModeEnum() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnDatabaseManagerAuthModeEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public  override void  Decode(Asn1BerDecodeBuffer buffer, bool  explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// The base encodes only the value; the tag and length are added after it when
		/// explicitTagging is set, and their size is included in the returned length.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = base.Encode(buffer, false);

			if (explicitTagging)
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);

			return totalLen;
		}

		public override string ToString()
		{
			switch (mValue)
			{
				case eAuthImplicitWindows:
					return "eAuthImplicitWindows";

				case eAuthExplicitSQL:
					return "eAuthExplicitSQL";

				case eAuthExplicitWindows:
					return "eAuthExplicitWindows";

				// Values other than 0, 1 and 2 are shown as UNDEFINED rather than as their number.
				default:
					return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // End of class AsnDatabaseManagerAuthModeEnum
} // End of BradaZa Namespace
