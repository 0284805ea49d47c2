using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// BER enumeration of line types, where 0 is an explicit member named unknown.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtEnumLineType : Asn1Enumerated
	{
		/// <summary>
		/// Enumerated value: unknown(0)
		/// </summary>
		public const int unknown = 0;
		/// <summary>
		/// Enumerated value: cti(1)
		/// </summary>
		public const int cti = 1;
		/// <summary>
		/// Enumerated value: mobile(2)
		/// </summary>
		public const int mobile = 2;
		/// <summary>
		/// Enumerated value: sipav(3)
		/// </summary>
		public const int sipav = 3;
		/// <summary>
		/// Enumerated value: clientav(4)
		/// </summary>
		public const int clientav = 4;
		public AsnMgmtEnumLineType() :
				base() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtEnumLineType(int value_) :
				base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// The base decoder accepts values outside the five named ones, and those print as
		/// UNDEFINED.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Encodes the content without a tag first, then puts the outer tag in front of it when
		/// explicit tagging is requested.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = base.Encode(buffer, false);

			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}

		/// <summary>
		/// Converts the Asn1Enumerated value to a user-friendly String representing the name
		/// of the enumerated item represented by this object.
		/// <returns> String representation for this enumerated type.</returns>
		/// </summary>
		public override String ToString() {
			String enumString;

			// Any value not named here, including values from a newer peer, prints as UNDEFINED
			// instead of throwing.
			switch (mValue) {
				case unknown:
					enumString = "unknown";
					break;

				case cti:
					enumString = "cti";
					break;

				case mobile:
					enumString = "mobile";
					break;

				case sipav:
					enumString = "sipav";
					break;

				case clientav:
					enumString = "clientav";
					break;

				default:
					enumString = "UNDEFINED";
					break;
			}
			return (enumString);
		}
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}

	}
}
