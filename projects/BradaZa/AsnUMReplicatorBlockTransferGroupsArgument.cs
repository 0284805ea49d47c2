/*
 * Models the group-replication request argument as an extensible ASN.1 SEQUENCE and converts it
 * between objects and BER bytes. The required ENUMERATED mode, INTEGER source type and UTF8String
 * source name lead, followed by optional context-specific elements [0] to [2] and then any
 * unrecognised elements, which are gathered in extElem1. Decoding resets all fields through Init,
 * reads the elements in that fixed order and rejects a missing required element or a known tag
 * found after its slot. Encoding produces the same layout, and Print writes the set fields as a
 * nested listing.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;

	/// <summary>
	/// USER MANAGER REPLICATOR
	/// Parameter for opcode:ReplicateGroups
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUMReplicatorBlockTransferGroupsArgument : Asn1Type {

		/// <summary>
		/// <b>enuOperationmode</b><br/> 
		/// type BradaZa.AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode<br/> 
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode;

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
		/// <b>groupProfileListToTransfer</b><br/> 
		/// type BradaZa.AsnGroupReplicateList<br/> 
		/// </summary>
		public AsnGroupReplicateList groupProfileListToTransfer;

		/// <summary>
		/// <b>groupDefaultProfile - in case profile should be replicated even if it doesn´t yet existed at target</b><br/> 
		/// type BradaZa.AsnGroupReplicate<br/> 
		/// </summary>
		public AsnGroupReplicate groupDefaultProfile;

		/// <summary>
		/// sequence extension
		/// </summary>
		public Asn1OpenExt extElem1;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument() {
			// Like the other constructors, this one calls SetKey with the shared value from
			// _UC_Server_Access_Protocol_UMReplicatorValues. It sets no fields, so the mode,
			// source type and source name have to be assigned before encoding.
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking all fields
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument(AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnGroupReplicateList groupProfileListToTransfer_, AsnGroupReplicate groupDefaultProfile_) {
			// The values are taken as passed; a null optional argument simply means that its
			// tagged element is not written.
			this.enuOperationmode = enuOperationmode_;
			this.iSourceType = iSourceType_;
			this.u8sSourceComputerName = u8sSourceComputerName_;
			this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
			this.groupProfileListToTransfer = groupProfileListToTransfer_;
			this.groupDefaultProfile = groupDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking fields with no default values
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument(AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode enuOperationmode_, Asn1Integer iSourceType_, Asn1UTF8String u8sSourceComputerName_) {
			// Only the three required elements are assigned, and the optional [0] to [2] elements
			// remain null and unencoded.
			this.enuOperationmode = enuOperationmode_;
			this.iSourceType = iSourceType_;
			this.u8sSourceComputerName = u8sSourceComputerName_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking all fields using native types where appropriate
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_, UTF8StringList sequ8sObjectUIDsToDelete_, AsnGroupReplicateList groupProfileListToTransfer_, AsnGroupReplicate groupDefaultProfile_) {
			// The primitive arguments are turned into ASN.1 value objects here, while the list and
			// profile arguments are assigned as they are.
			this.enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode(enuOperationmode_);
			this.iSourceType = new Asn1Integer(iSourceType_);
			this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
			this.sequ8sObjectUIDsToDelete = sequ8sObjectUIDsToDelete_;
			this.groupProfileListToTransfer = groupProfileListToTransfer_;
			this.groupDefaultProfile = groupDefaultProfile_;
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Constructor taking fields with no default values with native types where appropriate
		/// </summary>
		public AsnUMReplicatorBlockTransferGroupsArgument(int enuOperationmode_, long iSourceType_, string u8sSourceComputerName_) {
			this.enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode(enuOperationmode_);
			this.iSourceType = new Asn1Integer(iSourceType_);
			this.u8sSourceComputerName = new Asn1UTF8String(u8sSourceComputerName_);
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// This method assigns all optional fields the value null.
		/// </summary>
		public void Init() {
			// Required fields are nulled along with the optional ones, so no value from a previous
			// decode survives when the same instance decodes again.
			this.enuOperationmode = null;
			this.iSourceType = null;
			this.u8sSourceComputerName = null;
			this.sequ8sObjectUIDsToDelete = null;
			this.groupProfileListToTransfer = null;
			this.groupDefaultProfile = null;
			this.extElem1 = null;
		}

		/// <summary>
		/// This method performs BER decoding of type
		/// AsnUMReplicatorBlockTransferGroupsArgument.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// set tag and length before decode
			int tlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// initialize all optional fields and extension pointer
			Init();
			// tlen limits how far this SEQUENCE's elements may be read, and Expired reports when
			// that limit is reached.
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, tlen);
			IntHolder lenHolder = new IntHolder();
			// The mode has to appear first, as universal tag 10 (ENUMERATED); any other first
			// element raises Asn1MissingRequiredException.
			if (_context.MatchElemTag(0, 0, 10, lenHolder, false)) {
				enuOperationmode = new AsnUMReplicatorBlockTransferGroupsArgument_enuOperationmode();
				enuOperationmode.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Next must come universal tag 2, an INTEGER.
			if (_context.MatchElemTag(0, 0, 2, lenHolder, false)) {
				iSourceType = new Asn1Integer();
				iSourceType.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// The third required element is universal tag 12, a UTF8String.
			if (_context.MatchElemTag(0, 0, 12, lenHolder, false)) {
				u8sSourceComputerName = new Asn1UTF8String();
				u8sSourceComputerName.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// The tag here is context-specific [0] in constructed form (0x80 | 0x20). The inner
			// value is decoded with explicitTagging false, since [0] replaces its own tag; when
			// the tag is missing the field keeps its null.
			if (_context.MatchElemTag(0x80, 0x20, 0x00, lenHolder, true)) {
				sequ8sObjectUIDsToDelete = new UTF8StringList();
				sequ8sObjectUIDsToDelete.Decode(buffer, false, lenHolder.mValue);
				// A length of -9999 is treated here as the indefinite-length case, so the
				// end-of-contents octets that close this element are read off before the next tag.
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Elements [1] and [2] are tried in turn, once each, in ascending tag order.
			if (_context.MatchElemTag(0x80, 0x20, 0x01, lenHolder, true)) {
				groupProfileListToTransfer = new AsnGroupReplicateList();
				groupProfileListToTransfer.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (_context.MatchElemTag(0x80, 0x20, 0x02, lenHolder, true)) {
				groupDefaultProfile = new AsnGroupReplicate();
				groupDefaultProfile.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			// Any bytes still inside the SEQUENCE at this point are checked before being accepted
			// as extensions.
			if (!_context.Expired()) {
				Asn1Tag _tmpTag = buffer.PeekTag();
				// Seeing one of the six known tags again means it was out of order. Example: [2]
				// followed by [1] matches [2], and then the leftover [1] makes this check throw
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
				// Every remaining element is decoded into extElem1 until the SEQUENCE length is
				// used up.
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				// If the known elements filled the whole SEQUENCE, extElem1 is null and nothing
				// extra is re-encoded.
				extElem1 = null;
			}

			// For an explicit, indefinite-length SEQUENCE, its closing end-of-contents octets are
			// matched here so that the buffer is left just past this value.
			if( explicitTagging && tlen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// This method performs BER encoding of type
		/// AsnUMReplicatorBlockTransferGroupsArgument.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// Elements are encoded in reverse, each contents-first and then its tag and length,
			// because the buffer grows backwards from its end; the emitted bytes read in field
			// order.
			int sublen = 0;
			int bytesEncoded = 0;
			// Encoding extElem1 first places the extension elements after all known elements; they
			// already hold their own tags.
			if (extElem1 != null) {
				sublen = extElem1.Encode(buffer, false);
				bytesEncoded += sublen;
			}

			// The [2] tag and length can only follow the contents, since sublen is their encoded
			// size.
			if (groupDefaultProfile != null) {
				sublen = groupDefaultProfile.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x02, sublen);
			}

			if (groupProfileListToTransfer != null) {
				sublen = groupProfileListToTransfer.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x01, sublen);
			}

			if (sequ8sObjectUIDsToDelete != null) {
				sublen = sequ8sObjectUIDsToDelete.Encode(buffer, false);
				bytesEncoded += sublen;
				bytesEncoded += buffer.EncodeTagAndLength(0x80, 0x20, 0x00, sublen);
			}

			// No null check guards the required fields, so encoding with a null mode, source type
			// or source name throws a NullReferenceException. These elements carry their universal
			// tags.
			sublen = u8sSourceComputerName.Encode(buffer, true);
			bytesEncoded += sublen;

			sublen = iSourceType.Encode(buffer, true);
			bytesEncoded += sublen;

			// The mode, written last, comes out first, which is the position Decode requires.
			sublen = enuOperationmode.Encode(buffer, true);
			bytesEncoded += sublen;

			// The SEQUENCE tag and length cover all bytes counted so far. Example: 40 content
			// bytes give 0x30 and a one-byte length 40, so the method returns 42.
			if( explicitTagging) {
				bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded);
			}
			// The total includes the outer header when explicitTagging is true, and callers add it
			// to their own running lengths.
			return bytesEncoded;
		}

		/// <summary>
		/// This overriden methods prints all the components of this ASN.1 type.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			// Child fields print one indent level deeper, and null fields produce no line at all.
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

			if (this.groupProfileListToTransfer != null) {
				this.groupProfileListToTransfer.Print(_out, "groupProfileListToTransfer", _level + 1);
			}

			if (this.groupDefaultProfile != null) {
				this.groupDefaultProfile.Print(_out, "groupDefaultProfile", _level + 1);
			}

			if (this.extElem1 != null) {
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			// The closing brace is printed back at the caller's indent level.
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
