/*
 * Models a request argument as an extensible ASN.1 SEQUENCE and converts it to and from BER. Three
 * required elements come first: an ENUMERATED mode, an INTEGER source type and a UTF8String source
 * name. They are followed by optional elements tagged context-specific [0] to [2] and by any
 * unrecognised trailing elements, which are kept in extElem1. Decode clears the instance with Init
 * and then reads the elements strictly in that order, throwing when a required one is absent or a
 * known tag shows up after its slot. Encode writes the same layout, and Print dumps the non-null
 * fields as an indented tree.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// USER MANAGER REPLICATOR
	/// Parameter for opcode:ReplicateComputers
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorBlockTransferComputerArgument : Asn1Type {

		/// <summary>
		/// <b>enuOperationmode</b><br/> 
		/// type BradaZa.AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode<br/> 
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode;

		/// <summary>
		/// <b>iSourceType</b><br/> 
		/// type Com.Garlabex.Asn1.Runtime.Asn1Integer<br/> 
		/// </summary>
		public Asn1Integer iSourceType;

		/// <summary>
		/// <b>u8sSourceComputerName - computer data should be repli cated from</b><br/> 
		/// type Com.Garlabex.Asn1.Runtime.Asn1UTF8String<br/> 
		/// </summary>
		public Asn1UTF8String u8sSourceComputerName;

		/// <summary>
		/// <b>sequ8sObjectUIDsToDelete</b><br/> 
		/// type BradaZa.UTF8StringList<br/> 
		/// </summary>
		public UTF8StringList sequ8sObjectUIDsToDelete;

		/// <summary>
		/// <b>computerProfileListToTransfer</b><br/> 
		/// type BradaZa.AsnComputerReplicateList<br/> 
		/// </summary>
		public AsnComputerReplicateList computerProfileListToTransfer;

		/// <summary>
		/// <b>computerDefaultProfile - in case profile should be replicated even if it doesn´t yet existed at target</b><br/> 
		/// type BradaZa.AsnComputerReplicate<br/> 
		/// </summary>
		public AsnComputerReplicate computerDefaultProfile;

		/// <summary>
		/// sequence extension
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument() {
			// Every constructor ends with the same SetKey call on the shared value from
			// _UC_Server_Access_Protocol_UMReplicatorValues. Here the fields stay null, so the
			// three required ones must be assigned before Encode is called.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking all fields
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument(AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnComputerReplicateList computerProfileListToTransfer_, AsnComputerReplicate computerDefaultProfile_) {
			// The arguments are stored as given, and any of the three optional ones may be null,
			// in which case Encode leaves that tagged element out.
			this.enuOperationmode = enuOperationmode_;
			this.iSourceType = iSourceType_;
			this.u8sSourceComputerName = u8sSourceComputerName_;
			this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
			this.computerProfileListToTransfer = computerProfileListToTransfer_;
			this.computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking fields with no default values
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument(AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_) {
			// Only the required elements are set, so the [0] to [2] elements are absent from the
			// encoding until assigned.
			this.enuOperationmode = enuOperationmode_;
			this.iSourceType = iSourceType_;
			this.u8sSourceComputerName = u8sSourceComputerName_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking all fields using native types where appropriate
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnComputerReplicateList computerProfileListToTransfer_, AsnComputerReplicate computerDefaultProfile_) {
			// The int, long and string arguments are wrapped in new ASN.1 value objects; the
			// optional arguments are stored as given.
			this.enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(enuOperationmode_);
			this.iSourceType = new Asn1Integer(iSourceType_);
			this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
			this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
			this.computerProfileListToTransfer = computerProfileListToTransfer_;
			this.computerDefaultProfile = computerDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking fields with no default values with native types where appropriate
		/// </summary>
		public AsnUMReplicatorBlockTransferComputerArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_) {
			this.enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode(enuOperationmode_);
			this.iSourceType = new Asn1Integer(iSourceType_);
			this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// This method assigns all optional fields the value null.
		/// </summary>
		public void Init() {
			// Required fields are cleared too, not only optional ones, so a reused instance keeps
			// nothing from an earlier decode; Decode relies on this before it fills in the fields.
			this.enuOperationmode = null;
			this.iSourceType = null;
			this.u8sSourceComputerName = null;
			this.sequ8sObjectUIDsToDelete = null;
			this.computerProfileListToTransfer = null;
			this.computerDefaultProfile = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// This method performs BER decoding of type
		/// AsnUMReplicatorBlockTransferComputerArgument.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// set tag and length before decode
			int tlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// initialize all optional fields and extension pointer
			Init();
			// The context bounds reading to tlen bytes, which lets MatchElemTag and Expired tell
			// when this SEQUENCE's contents end.
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, tlen);
			IntHolder lenHolder = new IntHolder();
			// Universal tag 10 is ENUMERATED; the mode must be the first element, or decoding
			// stops with Asn1MissingRequiredException.
			if (_context.MatchElemTag(0, 0, 10, lenHolder, false)) {
				enuOperationmode = new AsnUMReplicatorBlockTransferComputerArgument_enuOperationmode();
				enuOperationmode.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Universal tag 2 is INTEGER and must directly follow the mode.
			if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iSourceType = new Asn1Integer();
				iSourceType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Universal tag 12 is UTF8String, the third and last required element.
			if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sSourceComputerName = new Asn1UTF8String();
				u8sSourceComputerName.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// 0x80 selects the context-specific class and 0x20 the constructed form, so this
			// matches [0]. The list is decoded without its own tag because [0] stands in for it;
			// if the tag is absent the field stays null.
			if (_context.MatchElemTag(0x80, 0x20, 0x00, lenHolder, true)) {
				sequ8sObjectUIDsToDelete = new UTF8StringList();
				sequ8sObjectUIDsToDelete.Decode(buffer, false, lenHolder.mValue);
				// A length of -9999 is handled here as the indefinite-length case, so the
				// end-of-contents octets that close this element are consumed before the next tag
				// is read.
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Elements [1] and [2] follow the same pattern as [0], and each is tried only once in
			// ascending order.
			if (_context.MatchElemTag(0x80, 0x20, 0x01, lenHolder, true)) {
				computerProfileListToTransfer = new AsnComputerReplicateList();
				computerProfileListToTransfer.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (_context.MatchElemTag(0x80, 0x20, 0x02, lenHolder, true)) {
				computerDefaultProfile = new AsnComputerReplicate();
				computerDefaultProfile.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Bytes left after all known elements are either out-of-order known elements or
			// extension elements.
			if (!_context.Expired()) {
				Asn1Tag _tmpTag = buffer.PeekTag();
				// A known tag here means an element arrived out of place. Example: an encoding
				// holding [1] then [0] matches [1], finds no [2], and then peeks [0], which throws
				// Asn1SeqOrderException.
				if( _tmpTag.Equals(0x00, 0x00, 10)
					 || _tmpTag.Equals(0x00, 0x00, 0x02)
					 || _tmpTag.Equals(0x00, 0x00, 12)
					 || _tmpTag.Equals(0x80, 0x20, 0x00)
					 || _tmpTag.Equals(0x80, 0x20, 0x01)
					 || _tmpTag.Equals(0x80, 0x20, 0x02)
				) {
					throw new Asn1SeqOrderException();
				}
				// All remaining elements, whatever their tags, are collected one by one into
				// extElem1 until the context's length is used up.
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				// With no trailing bytes, extElem1 stays null, so Encode writes no extension data.
				extElem1 = null;
			}

			// An explicitly tagged SEQUENCE with indefinite length is closed by its own
			// end-of-contents octets, which must be consumed here so the caller resumes after
			// them.
			if( explicitTagging && tlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// This method performs BER encoding of type
		/// AsnUMReplicatorBlockTransferComputerArgument.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// Each element's contents are encoded before its tag and length, and the elements are
			// encoded last to first, so the buffer is filled from the end backwards. The finished
			// bytes therefore read in field order.
			int sublen = 0;
			int bytesEncoded = 0;
			// Extension elements are encoded first so that they end up after every known element;
			// each carries its own tags, so no tag is added here.
			if (extElem1 != null) {
				sublen = extElem1.Encode(buffer, false);
				bytesEncoded += sublen;
			}

			// The [2] tag and length are written after the contents because the length sublen is
			// only known once the contents are encoded.
			if (computerDefaultProfile != null) {
				sublen = computerDefaultProfile.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x02, sublen);
			}

			if (computerProfileListToTransfer != null) {
				sublen = computerProfileListToTransfer.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x01, sublen);
			}

			if (sequ8sObjectUIDsToDelete != null) {
				sublen = sequ8sObjectUIDsToDelete.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x00, sublen);
			}

			// The required fields are dereferenced without a null check, so an instance left with
			// a null required field throws a NullReferenceException here. These elements are
			// encoded with their own universal tags.
			sublen = u8sSourceComputerName.Encode(buffer, true);
			bytesEncoded += sublen;

			sublen = iSourceType.Encode(buffer, true);
			bytesEncoded += sublen;

			// The mode is encoded last so that it appears first in the output, matching the order
			// Decode expects.
			sublen = enuOperationmode.Encode(buffer, true);
			bytesEncoded += sublen;

			// The SEQUENCE header wraps everything written so far. Example: 20 content bytes get
			// tag 0x30 plus the one-byte length 20, for a return value of 22.
			if( explicitTagging) {
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
			}
			// The returned count covers the header when it was written, so a parent encoder can
			// use it as this element's length.
			return bytesEncoded;
		}

		/// <summary>
		/// This overriden methods prints all the components of this ASN.1 type.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			// Each nesting level is indented one step deeper, and fields that are null are skipped
			// rather than printed as empty.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (this.enuOperationmode != null) {
				this.enuOperationmode.Print(_out, "enuOperationmode", _level + 1);
			}

			if (this.iSourceType != null) {
				this.iSourceType.Print(_out, "iSourceType", _level + 1);
			}

			if (this.u8sSourceComputerName != null) {
				this.u8sSourceComputerName.Print(_out, "u8sSourceComputerName", _level + 1);
			}

			if (this.sequ8sObjectUIDsToDelete != null) {
				this.sequ8sObjectUIDsToDelete.Print(_out, "sequ8sObjectUIDsToDelete", _level + 1);
			}

			if (this.computerProfileListToTransfer != null) {
				this.computerProfileListToTransfer.Print(_out, "computerProfileListToTransfer", _level + 1);
			}

			if (this.computerDefaultProfile != null) {
				this.computerDefaultProfile.Print(_out, "computerDefaultProfile", _level + 1);
			}

			if (this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			// The closing brace is indented to the same level as the opening line.
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
