/*
 * Defines BER encoding and decoding for three ASN.1 record types, two list types and one
 * enumeration used by the management protocol. The three record types are the connection-status
 * change argument, the LDAP attribute and the user profile data. Each record's Decode first clears
 * its fields with Init. It then takes the SEQUENCE length, either by reading the tag itself or
 * from its caller, and matches the required fields in a fixed order. Any trailing elements it does
 * not recognise are collected into an open extension. Encode writes the extension, then the fields
 * from last to first, then the tag, so the bytes come out in declaration order. Print writes an
 * indented tree built from each member's own Print.
 */
namespace BradaZa {
	// ***** AsnMgmtUserManagerConnectionStatusChangedArgument *****
	public class AsnMgmtUserManagerConnectionStatusChangedArgument: Com.Garlabex.Asn1.Runtime.Asn1Type {
		/// <summary>
		/// Required field. Decode throws when its SEQUENCE element is missing, and Encode uses it
		/// without a null check, so it must be set before encoding.
		/// </summary>
		public AsnMgmtUserManagerConnectionStatus status;
		/// <summary>
		/// Holds any elements that follow status in the received sequence. It stays null when there
		/// are none, and Encode writes it back as is, so unrecognised content survives a
		/// decode-then-encode round trip.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		/// <summary>
		/// Leaves status null; Decode or the caller must fill it before Encode is called.
		/// </summary>
		public AsnMgmtUserManagerConnectionStatusChangedArgument() {
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserManagerConnectionStatusChangedArgument(AsnMgmtUserManagerConnectionStatus status_) {
			this.status = status_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Decode calls this first so a reused instance never keeps values from an earlier message;
		/// after a failed decode the fields may be null or only partly filled.
		/// </summary>
		public void Init() {
			this.status = null;
			this.extElem1 = null;
			}
		
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging the SEQUENCE tag is read here and its length returned;
			// otherwise the caller has already consumed the tag and passes the content length in
			// implicitLength.
			int implTagLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			
			// The context limits reading to this sequence's content, so Expired reports true once
			// the length taken above is used up.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqDecContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, implTagLen);
			Com.Garlabex.Asn1.Runtime.IntHolder seqTmpInt = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Class 0, constructed form 32, number 16 is the universal SEQUENCE tag; status must
			// be the first element or decoding fails with a missing-required error.
			if (seqDecContext.MatchElemTag(0, 32, 16, seqTmpInt, false)) {
				this.status = new AsnMgmtUserManagerConnectionStatus();
				this.status.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			// Content left after the required field is treated as extension data rather than as an
			// error.
			if (seqDecContext.Expired() != true) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag0 = buffer.PeekTag();
				// A further SEQUENCE here would look like a repeat of the root field, so it is
				// rejected as out of order. For example, status followed by a second SEQUENCE
				// throws, while status followed by an element with some other tag is stored in
				// extElem1.
				if (tmpTag0.Equals(0, 32, 16)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				// Each DecodeComponent call consumes one whole element, so the loop ends exactly
				// when the sequence content is exhausted.
				while (seqDecContext.Expired() != true) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else this.extElem1 = null;
			// When this method read the tag itself and got back the -9999 length marker, a closing
			// end-of-contents tag must still be consumed, or the next read would start on it.
			if (explicitTagging && implTagLen == -9999) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		}
		
		
		/// <summary>
		/// Writes members from last to first because the tag and length, added at the end, must
		/// come before the content, so the buffer is built from its end. Returns the number of
		/// bytes added so a caller can add it into its own length.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int lenOrSize;
			// The extension is written first because it is the last element on the wire.
			if (this.extElem1 != null) {
				lenOrSize = this.extElem1.Encode(buffer, false);
				totalLen += lenOrSize;
			}
			lenOrSize = this.status.Encode(buffer, true);
			totalLen += lenOrSize;
			// When false, the caller adds its own tag around these bytes. For example, a 10-byte
			// status with no extension gives totalLen 10, plus a SEQUENCE tag and a one-byte
			// length, for 12 in all.
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// The null checks let a freshly built or partly decoded object print without failing.
			if (this.status != null) this.status.Print(_out, "status", (_level + 1));
			if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", (_level + 1));
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		
	} // class AsnMgmtUserManagerConnectionStatusChangedArgument

	// ***** AsnMgmtUserManagerConnectionStatusList *****
	public class AsnMgmtUserManagerConnectionStatusList: Com.Garlabex.Asn1.Runtime.Asn1Type {
		/// <summary>
		/// Null after the parameterless constructor; Encode needs a non-null array whose every
		/// entry is set.
		/// </summary>
		public AsnMgmtUserManagerConnectionStatus[] elements;
		
		
		public AsnMgmtUserManagerConnectionStatusList() {
			this.elements = null;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Creates numRecords empty slots; the caller must fill each one before Encode, since the
		/// encoder calls into every entry.
		/// </summary>
		public AsnMgmtUserManagerConnectionStatusList(int numRecords) {
			this.elements = new AsnMgmtUserManagerConnectionStatus[numRecords];
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserManagerConnectionStatusList(AsnMgmtUserManagerConnectionStatus[] elements_) {
			this.elements = elements_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Reads entries one after another until the list's content length is used up; no element
		/// count is carried in the encoding.
		/// </summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implTagLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			
			// A growable list is used because the number of entries is only known once the content
			// runs out.
			System.Collections.ArrayList tmpList = new System.Collections.ArrayList();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqOfDecContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, implTagLen);
			AsnMgmtUserManagerConnectionStatus tmpVal;
			int i = 0;
			// An empty content body gives a zero-length array rather than null.
			while (seqOfDecContext.Expired() != true) {
				tmpVal = new AsnMgmtUserManagerConnectionStatus();
				tmpVal.Decode(buffer, true, i);
				tmpList.Add(tmpVal);
			} // while
			// Copies into an array of exactly the decoded count.
			this.elements = new AsnMgmtUserManagerConnectionStatus[tmpList.Count];
			Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(tmpList, this.elements);
			if (explicitTagging && implTagLen == -9999) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		}
		
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int lenOrSize;
			// Entries are encoded in reverse because the buffer fills from its end, so entry 0
			// comes first in the output; an empty array encodes as just the tag with a zero
			// length.
			for (int i = this.elements.Length - 1; i >= 0; i--) {
				lenOrSize = this.elements[i].Encode(buffer, true);
				totalLen += lenOrSize;
			}
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		
		/// <summary>
		/// Entries print at the caller's level with names such as "list[0]" and no enclosing
		/// braces; a null array prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			if (this.elements != null) {
				System.String seqOfVarName;
				for (int i = 0; i < this.elements.Length; i++) {
					seqOfVarName = _varName + "[" + i.ToString() + "]";
					this.elements[i].Print(_out, seqOfVarName, _level);
				}
			}
		}
		
		
	} // class AsnMgmtUserManagerConnectionStatusList

	// ***** AsnMgmtUserManagerInterfaceType *****
	public class AsnMgmtUserManagerInterfaceType: Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
		/// <summary>
		/// The values are 0 through 4; ToString turns any other number into "UNDEFINED".
		/// </summary>
		public const int eUSERMANAGERINTERFACETYPEUNKNOWN = 0;
		
		public const int eUSERMANAGERINTERFACETYPEBUILTIN = 1;
		
		public const int eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY = 2;
		
		public const int eUSERMANAGERINTERFACETYPELDAP = 3;
		
		public const int eUSERMANAGERINTERFACETYPEBUILTINDB = 4;
		
		
		public AsnMgmtUserManagerInterfaceType() {
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserManagerInterfaceType(int value_): base(value_) {
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Tag and value handling is left entirely to the enumerated base type.
		/// </summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The base writes only the value bytes (false); the inherited _TAG and the length are
			// then added here only when explicit tagging is asked for.
			int totalLen = base.Encode(buffer, false);
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			}
			return totalLen;
		}
		
		
		/// <summary>
		/// For a value outside 0–4, such as a decoded 7, this returns "UNDEFINED", while mValue
		/// itself keeps 7.
		/// </summary>
		public override System.String ToString() {
			switch (this.mValue) {
			case eUSERMANAGERINTERFACETYPEUNKNOWN: return "eUSERMANAGERINTERFACETYPEUNKNOWN";
			case eUSERMANAGERINTERFACETYPEBUILTIN: return "eUSERMANAGERINTERFACETYPEBUILTIN";
			case eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY: return "eUSERMANAGERINTERFACETYPEACTIVEDIRECTORY";
			case eUSERMANAGERINTERFACETYPELDAP: return "eUSERMANAGERINTERFACETYPELDAP";
			case eUSERMANAGERINTERFACETYPEBUILTINDB: return "eUSERMANAGERINTERFACETYPEBUILTINDB";
			default: return "UNDEFINED";
			}
		}
		
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			this.Indent(_out, _level);
			// Writes a single line such as "type = eUSERMANAGERINTERFACETYPELDAP" at the given
			// indent.
			_out.WriteLine(_varName + " = " + this.ToString());
		}
		
		
	} // class AsnMgmtUserManagerInterfaceType

	// ***** AsnMgmtUserManagerLDAPAttribute *****
	public class AsnMgmtUserManagerLDAPAttribute: Com.Garlabex.Asn1.Runtime.Asn1Type {
		/// <summary>
		/// All nine named fields are required. The first three are UTF8 strings, in the order they
		/// are decoded and printed.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCtiServerAttributeName;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPAttributeName;
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPAttributeDefaultName;
		/// <summary>
		/// The six Boolean fields share the universal BOOLEAN tag, so only their position in the
		/// sequence tells them apart.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bThisFieldCanQueryaPhoneLine;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bQueryLinesForThisPhoneNumberField;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bQueryLinesForThisPhoneNumberFieldDefault;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bOptionalEnabled;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnabled;
		public Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnabledDefault;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		public AsnMgmtUserManagerLDAPAttribute() {
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Stores the given wrapper objects as references without copying them.
		/// </summary>
		public AsnMgmtUserManagerLDAPAttribute(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCtiServerAttributeName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPAttributeName_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLDAPAttributeDefaultName_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bThisFieldCanQueryaPhoneLine_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bQueryLinesForThisPhoneNumberField_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bQueryLinesForThisPhoneNumberFieldDefault_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bOptionalEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnabled_, Com.Garlabex.Asn1.Runtime.Asn1Boolean bEnabledDefault_) {
			this.u8sCtiServerAttributeName = u8sCtiServerAttributeName_;
			this.u8sLDAPAttributeName = u8sLDAPAttributeName_;
			this.u8sLDAPAttributeDefaultName = u8sLDAPAttributeDefaultName_;
			this.bThisFieldCanQueryaPhoneLine = bThisFieldCanQueryaPhoneLine_;
			this.bQueryLinesForThisPhoneNumberField = bQueryLinesForThisPhoneNumberField_;
			this.bQueryLinesForThisPhoneNumberFieldDefault = bQueryLinesForThisPhoneNumberFieldDefault_;
			this.bOptionalEnabled = bOptionalEnabled_;
			this.bEnabled = bEnabled_;
			this.bEnabledDefault = bEnabledDefault_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Wraps plain .NET strings and booleans in new runtime objects, so the instance does not
		/// share them with the caller.
		/// </summary>
		public AsnMgmtUserManagerLDAPAttribute(System.String u8sCtiServerAttributeName_, System.String u8sLDAPAttributeName_, System.String u8sLDAPAttributeDefaultName_, bool bThisFieldCanQueryaPhoneLine_, bool bQueryLinesForThisPhoneNumberField_, bool bQueryLinesForThisPhoneNumberFieldDefault_, bool bOptionalEnabled_, bool bEnabled_, bool bEnabledDefault_) {
			this.u8sCtiServerAttributeName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCtiServerAttributeName_);
			this.u8sLDAPAttributeName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLDAPAttributeName_);
			this.u8sLDAPAttributeDefaultName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLDAPAttributeDefaultName_);
			this.bThisFieldCanQueryaPhoneLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bThisFieldCanQueryaPhoneLine_);
			this.bQueryLinesForThisPhoneNumberField = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bQueryLinesForThisPhoneNumberField_);
			this.bQueryLinesForThisPhoneNumberFieldDefault = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bQueryLinesForThisPhoneNumberFieldDefault_);
			this.bOptionalEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bOptionalEnabled_);
			this.bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnabled_);
			this.bEnabledDefault = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bEnabledDefault_);
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Clears every field, extension included, so Decode never leaves values from a previous
		/// message behind.
		/// </summary>
		public void Init() {
			this.u8sCtiServerAttributeName = null;
			this.u8sLDAPAttributeName = null;
			this.u8sLDAPAttributeDefaultName = null;
			this.bThisFieldCanQueryaPhoneLine = null;
			this.bQueryLinesForThisPhoneNumberField = null;
			this.bQueryLinesForThisPhoneNumberFieldDefault = null;
			this.bOptionalEnabled = null;
			this.bEnabled = null;
			this.bEnabledDefault = null;
			this.extElem1 = null;
			}
		
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implTagLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqDecContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, implTagLen);
			Com.Garlabex.Asn1.Runtime.IntHolder seqTmpInt = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Class 0, primitive, number 12 is the universal UTF8String tag; the three strings are
			// told apart only by order.
			if (seqDecContext.MatchElemTag(0, 0, 12, seqTmpInt, false)) {
				this.u8sCtiServerAttributeName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.u8sCtiServerAttributeName.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 12, seqTmpInt, false)) {
				this.u8sLDAPAttributeName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.u8sLDAPAttributeName.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 12, seqTmpInt, false)) {
				this.u8sLDAPAttributeDefaultName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				this.u8sLDAPAttributeDefaultName.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			// Number 1 is the universal BOOLEAN tag. If a sender leaves out one of the six
			// booleans, each later value shifts into the previous field, and the last check throws
			// a missing-required error.
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bThisFieldCanQueryaPhoneLine = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bThisFieldCanQueryaPhoneLine.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bQueryLinesForThisPhoneNumberField = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bQueryLinesForThisPhoneNumberField.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bQueryLinesForThisPhoneNumberFieldDefault = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bQueryLinesForThisPhoneNumberFieldDefault.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bOptionalEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bOptionalEnabled.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bEnabled.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 0, 1, seqTmpInt, false)) {
				this.bEnabledDefault = new Com.Garlabex.Asn1.Runtime.Asn1Boolean();
				this.bEnabledDefault.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			// Anything left after the nine required fields is extension content.
			if (seqDecContext.Expired() != true) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag0 = buffer.PeekTag();
				// A further UTF8String or BOOLEAN would look like a repeated root field, so it is
				// rejected as out of order; elements with any other tag go into extElem1.
				if (tmpTag0.Equals(0, 0, 12) || tmpTag0.Equals(0, 0, 1)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (seqDecContext.Expired() != true) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else this.extElem1 = null;
			if (explicitTagging && implTagLen == -9999) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		}
		
		
		/// <summary>
		/// Every required field is encoded without a null check, so all nine must be set. They are
		/// written from bEnabledDefault back to u8sCtiServerAttributeName so the output keeps
		/// declaration order.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int lenOrSize;
			if (this.extElem1 != null) {
				lenOrSize = this.extElem1.Encode(buffer, false);
				totalLen += lenOrSize;
			}
			lenOrSize = this.bEnabledDefault.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.bEnabled.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.bOptionalEnabled.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.bQueryLinesForThisPhoneNumberFieldDefault.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.bQueryLinesForThisPhoneNumberField.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.bThisFieldCanQueryaPhoneLine.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.u8sLDAPAttributeDefaultName.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.u8sLDAPAttributeName.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.u8sCtiServerAttributeName.Encode(buffer, true);
			totalLen += lenOrSize;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		
		/// <summary>
		/// Fields print in declaration order, one level deeper than the enclosing braces, and null
		/// fields are skipped.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.u8sCtiServerAttributeName != null) this.u8sCtiServerAttributeName.Print(_out, "u8sCtiServerAttributeName", (_level + 1));
			if (this.u8sLDAPAttributeName != null) this.u8sLDAPAttributeName.Print(_out, "u8sLDAPAttributeName", (_level + 1));
			if (this.u8sLDAPAttributeDefaultName != null) this.u8sLDAPAttributeDefaultName.Print(_out, "u8sLDAPAttributeDefaultName", (_level + 1));
			if (this.bThisFieldCanQueryaPhoneLine != null) this.bThisFieldCanQueryaPhoneLine.Print(_out, "bThisFieldCanQueryaPhoneLine", (_level + 1));
			if (this.bQueryLinesForThisPhoneNumberField != null) this.bQueryLinesForThisPhoneNumberField.Print(_out, "bQueryLinesForThisPhoneNumberField", (_level + 1));
			if (this.bQueryLinesForThisPhoneNumberFieldDefault != null) this.bQueryLinesForThisPhoneNumberFieldDefault.Print(_out, "bQueryLinesForThisPhoneNumberFieldDefault", (_level + 1));
			if (this.bOptionalEnabled != null) this.bOptionalEnabled.Print(_out, "bOptionalEnabled", (_level + 1));
			if (this.bEnabled != null) this.bEnabled.Print(_out, "bEnabled", (_level + 1));
			if (this.bEnabledDefault != null) this.bEnabledDefault.Print(_out, "bEnabledDefault", (_level + 1));
			if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", (_level + 1));
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		
	} // class AsnMgmtUserManagerLDAPAttribute

	// ***** AsnMgmtUserManagerLDAPAttributeList *****
	public class AsnMgmtUserManagerLDAPAttributeList: Com.Garlabex.Asn1.Runtime.Asn1Type {
		/// <summary>
		/// Null after the parameterless constructor; Encode needs a non-null array with every entry
		/// set.
		/// </summary>
		public AsnMgmtUserManagerLDAPAttribute[] elements;
		
		
		public AsnMgmtUserManagerLDAPAttributeList() {
			this.elements = null;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserManagerLDAPAttributeList(int numRecords) {
			this.elements = new AsnMgmtUserManagerLDAPAttribute[numRecords];
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserManagerLDAPAttributeList(AsnMgmtUserManagerLDAPAttribute[] elements_) {
			this.elements = elements_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Reads attribute records until the list content is used up, so an empty body gives an
		/// empty array.
		/// </summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implTagLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			
			System.Collections.ArrayList tmpList = new System.Collections.ArrayList();
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqOfDecContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, implTagLen);
			AsnMgmtUserManagerLDAPAttribute tmpVal;
			int i = 0;
			while (seqOfDecContext.Expired() != true) {
				tmpVal = new AsnMgmtUserManagerLDAPAttribute();
				// The 0 passed here has no effect, because with explicit tagging the attribute's
				// Decode reads its own SEQUENCE tag and takes the length from it.
				tmpVal.Decode(buffer, true, i);
				tmpList.Add(tmpVal);
			} // while
			this.elements = new AsnMgmtUserManagerLDAPAttribute[tmpList.Count];
			Com.Garlabex.Asn1.Runtime.Asn1Util.ToArray(tmpList, this.elements);
			if (explicitTagging && implTagLen == -9999) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		}
		
		
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int lenOrSize;
			// Reverse order keeps entry 0 first in the output, since the buffer fills from its
			// end.
			for (int i = this.elements.Length - 1; i >= 0; i--) {
				lenOrSize = this.elements[i].Encode(buffer, true);
				totalLen += lenOrSize;
			}
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		
		/// <summary>
		/// Prints each entry under a name such as "attrs[2]" at the caller's level, with no braces;
		/// a null array prints nothing.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			if (this.elements != null) {
				System.String seqOfVarName;
				for (int i = 0; i < this.elements.Length; i++) {
					seqOfVarName = _varName + "[" + i.ToString() + "]";
					this.elements[i].Print(_out, seqOfVarName, _level);
				}
			}
		}
		
		
	} // class AsnMgmtUserManagerLDAPAttributeList

	// ***** AsnMgmtUserProfileData *****
	public class AsnMgmtUserProfileData: Com.Garlabex.Asn1.Runtime.Asn1Type {
		/// <summary>
		/// Required, and must be set before Encode; it must come first on the wire.
		/// </summary>
		public AsnUserProfile userProfile;
		/// <summary>
		/// Required, and decoded second; it uses the same SEQUENCE tag as userProfile, so only its
		/// position separates the two.
		/// </summary>
		public AsnMgmtClientConnectionInformation clientConnectionInfo;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		
		public AsnMgmtUserProfileData() {
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		public AsnMgmtUserProfileData(AsnUserProfile userProfile_, AsnMgmtClientConnectionInformation clientConnectionInfo_) {
			this.userProfile = userProfile_;
			this.clientConnectionInfo = clientConnectionInfo_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
			}
		
		
		/// <summary>
		/// Clears all three fields before decoding so a reused instance holds only the new
		/// message's data.
		/// </summary>
		public void Init() {
			this.userProfile = null;
			this.clientConnectionInfo = null;
			this.extElem1 = null;
			}
		
		
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implTagLen = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext seqDecContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, implTagLen);
			Com.Garlabex.Asn1.Runtime.IntHolder seqTmpInt = new Com.Garlabex.Asn1.Runtime.IntHolder();
			// Both required fields carry the universal SEQUENCE tag, so a message with only one of
			// them fails on the second check with a missing-required error.
			if (seqDecContext.MatchElemTag(0, 32, 16, seqTmpInt, false)) {
				this.userProfile = new AsnUserProfile();
				this.userProfile.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.MatchElemTag(0, 32, 16, seqTmpInt, false)) {
				this.clientConnectionInfo = new AsnMgmtClientConnectionInformation();
				this.clientConnectionInfo.Decode(buffer, true, seqTmpInt.mValue);
			}
			else throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			if (seqDecContext.Expired() != true) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tmpTag0 = buffer.PeekTag();
				// A third SEQUENCE after the two required fields is rejected as out of order
				// instead of being taken as an extension.
				if (tmpTag0.Equals(0, 32, 16)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				this.extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
				while (seqDecContext.Expired() != true) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else this.extElem1 = null;
			// When the outer tag was read here and came back with the -9999 length marker, the
			// end-of-contents tag must be consumed as well.
			if (explicitTagging && implTagLen == -9999) { MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC); }
		}
		
		
		/// <summary>
		/// Writes the extension, then clientConnectionInfo, then userProfile, so userProfile comes
		/// first in the output; both required fields must be non-null.
		/// </summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int lenOrSize;
			if (this.extElem1 != null) {
				lenOrSize = this.extElem1.Encode(buffer, false);
				totalLen += lenOrSize;
			}
			lenOrSize = this.clientConnectionInfo.Encode(buffer, true);
			totalLen += lenOrSize;
			lenOrSize = this.userProfile.Encode(buffer, true);
			totalLen += lenOrSize;
			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}
		
		
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level) {
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Members print one level deeper than the braces; null members are skipped, so a
			// half-built object can still be printed.
			if (this.userProfile != null) this.userProfile.Print(_out, "userProfile", (_level + 1));
			if (this.clientConnectionInfo != null) this.clientConnectionInfo.Print(_out, "clientConnectionInfo", (_level + 1));
			if (this.extElem1 != null) this.extElem1.Print(_out, "extElem1", (_level + 1));
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		
	} // class AsnMgmtUserProfileData
	
	
}
