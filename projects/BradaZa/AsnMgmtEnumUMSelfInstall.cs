using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// BER enumeration of self-install modes 0 to 2. Values outside that range still decode and
	/// print as UNDEFINED.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtEnumUMSelfInstall : Asn1Enumerated
	{
		/// <summary>
		/// Enumerated value: eUMSELFINSTALLFULL(0)
		/// </summary>
		public const int eUMSELFINSTALLFULL = 0;
		/// <summary>
		/// Enumerated value: eUMSELFINSTALLSIMPLE(1)
		/// </summary>
		public const int eUMSELFINSTALLSIMPLE = 1;
		/// <summary>
		/// Enumerated value: eUMSELFINSTALLNONE(2)
		/// </summary>
		public const int eUMSELFINSTALLNONE = 2;
		public AsnMgmtEnumUMSelfInstall() :
				base() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtEnumUMSelfInstall(int value_) :
				base(value_) {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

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
				case eUMSELFINSTALLFULL:
					enumString = "eUMSELFINSTALLFULL";
					break;

				case eUMSELFINSTALLSIMPLE:
					enumString = "eUMSELFINSTALLSIMPLE";
					break;

				case eUMSELFINSTALLNONE:
					enumString = "eUMSELFINSTALLNONE";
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
