namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// USER MANAGER REPLICATOR
	/// Parameter for opcode:ReplicateComputers
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode : Asn1Enumerated {

		/// <summary>
		/// <b>fullsync - complete replication process</b><br/> 
		/// </summary>
		public const int fullsync = 0;

		/// <summary>
		/// <b>incremental - incremental replication process</b><br/> 
		/// </summary>
		public const int incremental = 1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode() {
			// Both constructors set the runtime key; the default one leaves the value at the base
			// type's default.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking an initial value
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(int value_) : base(value_) {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// This method performs BER decoding of type
		/// AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>
		/// This method performs BER encoding of type
		/// AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is always encoded bare and the ENUMERATED tag is added here only when
			// explicit tagging is asked for.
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
			// Values outside 0 and 1 can still be decoded and are shown as UNDEFINED rather than
			// raising an error.
			switch (mValue) {
				case fullsync: return "fullsync";
				case incremental: return "incremental";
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
