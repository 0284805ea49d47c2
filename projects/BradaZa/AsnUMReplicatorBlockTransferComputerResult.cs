namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// USER MANAGER REPLICATOR
	/// Result for opcode:ReplicateComputers
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorBlockTransferComputerResult : Asn1Type {

		/// <summary>
		/// sequence extension
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerResult() {
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// This method assigns all optional fields the value null.
		/// </summary>
		public void Init() {
			this.extElem1 = null;
		}

		/// <summary>
		/// This method performs BER decoding of type
		/// AsnUMReplicatorBlockTransferComputerResult.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// set tag and length before decode
			int tlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// initialize all optional fields and extension pointer
			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, tlen);
			IntHolder lenHolder = new IntHolder();
			// The result has no fixed fields, so any content present is kept whole as extension
			// components.
			if (!_context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}

			// An indefinite-length outer SEQUENCE ends with end-of-contents octets, read here
			// after the extensions.
			if( explicitTagging && tlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// This method performs BER encoding of type
		/// AsnUMReplicatorBlockTransferComputerResult.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sublen = 0;
			int bytesEncoded = 0;
			// With no extension set, the result encodes as an empty SEQUENCE: tag and zero length
			// when explicitly tagged, nothing otherwise.
			if (extElem1 != null) {
				sublen = extElem1.Encode(buffer, false);
				bytesEncoded += sublen;
			}

			if( explicitTagging) {
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
			}
			return bytesEncoded;
		}

		/// <summary>
		/// This overriden methods prints all the components of this ASN.1 type.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
