using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Classname:			AsnUMReplicatorLogoutErrorEnum
	///
	/// Production:			UMReplicatorLogoutErrorEnum
	///
	/// Description:		
	///	Integer enumeration of NSM user management errors.
	/// </summary>
	[ComVisible(false)]
	public class AsnUMReplicatorLogoutErrorEnum : Asn1Enumerated
	{

// Enumerated contants

        public const int
			success = 0,
			notloggedin = 1,
			wrongtransactionid = 2,
			toomanyobjectsfortransaction = 3,
			databaseerror = 4,
			objectidunknown = 5,
			wrongparameter = 6,
			accessdenied = 7,
			wrongusermanagement = 8,
			wrongversion = 9,
			wrongmode = 10,
			wrongsourcetype = 11,
			unknown = 12;

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorLogoutErrorEnum() : base()
		{
			// The runtime key is set in every constructor so that the ASN1C runtime accepts this
			// object for encoding and decoding.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorLogoutErrorEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Decode the encoded input data
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
            // Decoding is left entirely to the base class; no range check on the value is done
            // here.
            base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Encode the data
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The value is encoded without its own tag first because a BER encode buffer fills
			// from the end, so the tag and length are written after the content.
			int encodedLength = base.Encode(buffer, false);

			// With explicit tagging the ENUMERATED tag and the length of the content are prefixed;
			// for value 7 that gives one content byte plus two header bytes, a return of 3.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);

			return encodedLength;
		}
		
		/// <summary>
		/// Returns the text value of an enumerated component (used by Print)
		/// </summary>
		public override String ToString()
		{
            // Values outside 0 to 12 are not rejected on decode; they print as UNDEFINED instead.
            switch (mValue)
			{
				case success:
					return "success";
				case notloggedin:
					return "notloggedin";
				case wrongtransactionid:
					return "wrongtransactionid";
				case toomanyobjectsfortransaction:
					return "toomanyobjectsfortransaction";
				case databaseerror:
					return "databaseerror";
				case objectidunknown:
					return "objectidunknown";
				case wrongparameter:
					return "wrongparameter";
				case accessdenied:
					return "accessdenied";
				case wrongusermanagement:
					return "wrongusermanagement";
				case wrongversion:
					return "wrongversion";
				case wrongmode:
					return "wrongmode";
				case wrongsourcetype:
					return "wrongsourcetype";
				case unknown:
					return "unknown";
				default:
					return "UNDEFINED";
			}
		}

		/// <summary>
		/// Print to the standard output
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
