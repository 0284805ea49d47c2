namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// USER MANAGER REPLICATOR
	/// Error enum for BlockTransferComputer
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorBlockTransferComputerErrorEnum : Asn1Enumerated {

		/// <summary>
		/// <b>success - was successfull - no error error</b><br/> 
		/// </summary>
		public const int success = 0;

		/// <summary>
		/// <b>notloggedin - the client is not logged in</b><br/> 
		/// </summary>
		public const int notloggedin = 1;

		/// <summary>
		/// <b>wrongtransactionid - not found</b><br/> 
		/// </summary>
		public const int wrongtransactionid = 2;

		/// <summary>
		/// <b>toomanyobjectsfortransaction</b><br/> 
		/// </summary>
		public const int toomanyobjectsfortransaction = 3;

		/// <summary>
		/// <b>databaseerror</b><br/> 
		/// </summary>
		public const int databaseerror = 4;

		/// <summary>
		/// <b>objectidunknown</b><br/> 
		/// </summary>
		public const int objectidunknown = 5;

		/// <summary>
		/// <b>wrongparameter</b><br/> 
		/// </summary>
		public const int wrongparameter = 6;

		/// <summary>
		/// <b>no user for user management</b><br/> 
		/// </summary>
		public const int accessdenied = 7;

		/// <summary>
		/// <b>wrongusermanagement - computer is no member of specified user management</b><br/> 
		/// </summary>
		public const int wrongusermanagement = 8;

		/// <summary>
		/// <b>wrongversion</b><br/> 
		/// </summary>
		public const int wrongversion = 9;

		/// <summary>
		/// <b>wrongmode</b><br/> 
		/// </summary>
		public const int wrongmode = 10;

		/// <summary>
		/// <b>wrongsourcetype</b><br/> 
		/// </summary>
		public const int wrongsourcetype = 11;

		/// <summary>
		/// <b>unknown</b><br/> 
		/// </summary>
		public const int unknown = 12;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerErrorEnum() {
			// Both constructors set the runtime key so the enum works with the ASN1C runtime like
			// the message types.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking an initial value
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerErrorEnum(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// This method performs BER decoding of type
		/// AsnUMReplicatorBlockTransferComputerErrorEnum.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// This method performs BER encoding of type
		/// AsnUMReplicatorBlockTransferComputerErrorEnum.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is encoded bare and the ENUMERATED tag added only for explicit tagging,
			// matching the other enums of this protocol.
			int bytesEncoded = base.Encode(buffer, false);
			if( explicitTagging) {
				bytesEncoded += buffer.EncodeTagAndLength(_TAG, bytesEncoded);
			}
			return bytesEncoded;
		}


		/// <summary>
		/// This overriden method prints value of this data value
		/// </summary>
		public override string ToString( ) {
			// Codes 0 to 12 have names; any other decoded value prints as UNDEFINED instead of
			// failing.
			switch (mValue) {
				case success: return "success";
				case notloggedin: return "notloggedin";
				case wrongtransactionid: return "wrongtransactionid";
				case toomanyobjectsfortransaction: return "toomanyobjectsfortransaction";
				case databaseerror: return "databaseerror";
				case objectidunknown: return "objectidunknown";
				case wrongparameter: return "wrongparameter";
				case accessdenied: return "accessdenied";
				case wrongusermanagement: return "wrongusermanagement";
				case wrongversion: return "wrongversion";
				case wrongmode: return "wrongmode";
				case wrongsourcetype: return "wrongsourcetype";
				case unknown: return "unknown";
				default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// This overriden methods prints all the components of this ASN.1 type.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + this.ToString());
		}
	}
}
