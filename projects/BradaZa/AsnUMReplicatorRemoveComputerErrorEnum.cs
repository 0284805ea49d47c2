using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Classname:			AsnUMReplicatorRemoveComputerErrorEnum
	///
	/// Production:			UMReplicatorRemoveComputerErrorEnum
	///
	/// Description:		
	///	Integer enumeration of NSM user management errors.
	/// </summary>
	[ComVisible(false)]
	public class AsnUMReplicatorRemoveComputerErrorEnum : Asn1Enumerated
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
		public AsnUMReplicatorRemoveComputerErrorEnum() : base()
		{
			// The runtime key is set in every constructor so that the ASN1C runtime accepts this
			// object.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorRemoveComputerErrorEnum(int value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Decode the encoded input data
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
            base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// Encode the data
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Content is encoded before the tag because the BER encode buffer fills from the end.
			int encodedLength = base.Encode(buffer, false);

			// With explicit tagging a tag and length header is prefixed; for value 5 that is one
			// content byte and two header bytes, a return of 3.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);

			return encodedLength;
		}
		
		/// <summary>
		/// Returns the text value of an enumerated component (used by Print)
		/// </summary>
		public override String ToString()
		{
            // Values outside 0 to 12 are not rejected; they print as UNDEFINED.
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
