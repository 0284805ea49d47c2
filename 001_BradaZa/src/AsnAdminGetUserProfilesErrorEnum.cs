/*
 * Wraps a BER ENUMERATED result code for a get-user-profiles reply, with three named values from 0
 * to 2. Decoding is left to the base class. Encode writes the content first and adds the
 * ENUMERATED tag only when explicit tagging is requested. ToString and Print turn the held value
 * into its name.
 */
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	


	public class AsnAdminGetUserProfilesErrorEnum : Asn1Enumerated {

		public const int success = 0;

		public const int nouserfound = 1;

		public const int accessdenied = 2;


				public AsnAdminGetUserProfilesErrorEnum() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		
		public AsnAdminGetUserProfilesErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

			base.Decode(buffer,
			            explicitTagging,
			            implicitLength);

		}

    /// <summary>
    /// Returns the number of bytes written. With explicitTagging false, only the content bytes are
    /// written and counted.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0;
      totalLength += base.Encode(buffer, false);
      if (explicitTagging)
      {
        totalLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalLength);
      }
      return totalLength;
    }

    public override string ToString() {
			// Values outside 0 to 2 fall to the default case, so 2 prints as accessdenied while 5
			// prints as UNDEFINED.
			switch (mValue) {
				case success:
					return "success";

				case nouserfound:
					return "nouserfound";

				case accessdenied:
					return "accessdenied";

				default:
			    return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes one indented line of the form name = value-name.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}

	} // end of enumerated type AsnAdminGetUserProfilesErrorEnum
} // end of namespace
