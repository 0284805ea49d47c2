/*
 * Holds one appointment record as a BER SEQUENCE of fourteen required members, an optional
 * parameter SEQUENCE and any unknown trailing components. An object is filled either by a
 * constructor, which takes runtime wrapper objects or plain .NET values that it wraps, or by
 * Decode, which first clears every field with Init and then reads the members strictly in
 * declaration order. Encode writes the same members back in reverse order and needs every required
 * field set. Print dumps the non-null fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnAppointmentEntry : Asn1Type {

			/// <summary>
			/// Leaves every member null, so Encode fails until the fields are assigned or Decode
			/// has filled them.
			/// </summary>
			public AsnAppointmentEntry() {
SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);			}

			/// <summary>
			/// Stores the given wrapper references as they are, optionalParams included; no
			/// argument is checked for null, so a null required member only shows up when Encode
			/// dereferences it.
			/// </summary>
			public AsnAppointmentEntry
			(
			Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, AsnSystemTime stStart_, AsnSystemTime stEnd_, Asn1Integer iDuration_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sText_, Asn1Boolean bAllDay_, Asn1Integer iStatus_, Asn1UTF8String u8sCategory_, Asn1Integer iImportance_, Asn1Integer iSensitivity_, Asn1Boolean bIsValid_, AsnOptionalParameters optionalParams_) {
u8sEntryID = u8sEntryID_;
u8sOwner = u8sOwner_;
u8sDataSource = u8sDataSource_;
stStart = stStart_;
stEnd = stEnd_;
iDuration = iDuration_;
u8sSubject = u8sSubject_;
u8sText = u8sText_;
bAllDay = bAllDay_;
iStatus = iStatus_;
u8sCategory = u8sCategory_;
iImportance = iImportance_;
iSensitivity = iSensitivity_;
bIsValid = bIsValid_;
optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);			}

			/// <summary>
			/// Same as above but without optionalParams, which stays null and is then left out of
			/// the encoding.
			/// </summary>
			public AsnAppointmentEntry
			(
			Asn1UTF8String u8sEntryID_, Asn1UTF8String u8sOwner_, Asn1UTF8String u8sDataSource_, AsnSystemTime stStart_, AsnSystemTime stEnd_, Asn1Integer iDuration_, Asn1UTF8String u8sSubject_, Asn1UTF8String u8sText_, Asn1Boolean bAllDay_, Asn1Integer iStatus_, Asn1UTF8String u8sCategory_, Asn1Integer iImportance_, Asn1Integer iSensitivity_, Asn1Boolean bIsValid_) {
u8sEntryID = u8sEntryID_;
u8sOwner = u8sOwner_;
u8sDataSource = u8sDataSource_;
stStart = stStart_;
stEnd = stEnd_;
iDuration = iDuration_;
u8sSubject = u8sSubject_;
u8sText = u8sText_;
bAllDay = bAllDay_;
iStatus = iStatus_;
u8sCategory = u8sCategory_;
iImportance = iImportance_;
iSensitivity = iSensitivity_;
bIsValid = bIsValid_;
SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);			}

			/// <summary>
			/// Wraps plain values: strings become UTF8 strings, the two doubles become
			/// AsnSystemTime values, the Int64 values become ASN.1 integers and the bools become
			/// ASN.1 booleans.
			/// </summary>
			public AsnAppointmentEntry
			(
			System.String u8sEntryID_, System.String u8sOwner_, System.String u8sDataSource_, System.Double stStart_, System.Double stEnd_, System.Int64 iDuration_, System.String u8sSubject_, System.String u8sText_, System.Boolean bAllDay_, System.Int64 iStatus_, System.String u8sCategory_, System.Int64 iImportance_, System.Int64 iSensitivity_, System.Boolean bIsValid_, AsnOptionalParameters optionalParams_) {
u8sEntryID = new Asn1UTF8String(u8sEntryID_);
u8sOwner = new Asn1UTF8String(u8sOwner_);
u8sDataSource = new Asn1UTF8String(u8sDataSource_);
stStart = new AsnSystemTime(stStart_);
stEnd = new AsnSystemTime(stEnd_);
iDuration = new Asn1Integer(iDuration_);
u8sSubject = new Asn1UTF8String(u8sSubject_);
u8sText = new Asn1UTF8String(u8sText_);
bAllDay = new Asn1Boolean(bAllDay_);
iStatus = new Asn1Integer(iStatus_);
u8sCategory = new Asn1UTF8String(u8sCategory_);
iImportance = new Asn1Integer(iImportance_);
iSensitivity = new Asn1Integer(iSensitivity_);
bIsValid = new Asn1Boolean(bIsValid_);
optionalParams = optionalParams_;
SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);			}

			/// <summary>
			/// Plain-value variant without optionalParams; it stays null and Encode skips it.
			/// </summary>
			public AsnAppointmentEntry
			(
			System.String u8sEntryID_, System.String u8sOwner_, System.String u8sDataSource_, System.Double stStart_, System.Double stEnd_, System.Int64 iDuration_, System.String u8sSubject_, System.String u8sText_, System.Boolean bAllDay_, System.Int64 iStatus_, System.String u8sCategory_, System.Int64 iImportance_, System.Int64 iSensitivity_, System.Boolean bIsValid_) {
u8sEntryID = new Asn1UTF8String(u8sEntryID_);
u8sOwner = new Asn1UTF8String(u8sOwner_);
u8sDataSource = new Asn1UTF8String(u8sDataSource_);
stStart = new AsnSystemTime(stStart_);
stEnd = new AsnSystemTime(stEnd_);
iDuration = new Asn1Integer(iDuration_);
u8sSubject = new Asn1UTF8String(u8sSubject_);
u8sText = new Asn1UTF8String(u8sText_);
bAllDay = new Asn1Boolean(bAllDay_);
iStatus = new Asn1Integer(iStatus_);
u8sCategory = new Asn1UTF8String(u8sCategory_);
iImportance = new Asn1Integer(iImportance_);
iSensitivity = new Asn1Integer(iSensitivity_);
bIsValid = new Asn1Boolean(bIsValid_);
SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);			}

			/// <summary>
			/// Clears every member, the extension holder included, so a Decode into a reused object
			/// cannot keep an optional member or extension from an earlier decode when the new data
			/// lacks it.
			/// </summary>
			public void Init() {
			u8sEntryID = null;
			u8sOwner = null;
			u8sDataSource = null;
			stStart = null;
			stEnd = null;
			iDuration = null;
			u8sSubject = null;
			u8sText = null;
			bAllDay = null;
			iStatus = null;
			u8sCategory = null;
			iImportance = null;
			iSensitivity = null;
			bIsValid = null;
			optionalParams = null;
			extElem1 = null;
			}

			public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				// With explicit tagging the SEQUENCE tag and length are read here; otherwise the
				// caller supplies the content length. A result of -9999 marks indefinite length,
				// which the end of this method handles.
				int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

				Init(); // Set all members to null just in case Init() is implemented to change state of object.
				// The context bounds the member reads to this SEQUENCE's content, and its Expired
				// test decides whether anything follows the known members.
				Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
				Asn1Tag tag;
				IntHolder elemLen = new IntHolder();
				// Members are matched purely by position. The first three UTF8String tags
				// (universal 12) go to u8sEntryID, u8sOwner and u8sDataSource in that order, so
				// data with these values swapped still decodes. A missing or different tag for any
				// required member throws Asn1MissingRequiredException.
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sEntryID = new Asn1UTF8String();
					u8sEntryID.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sOwner = new Asn1UTF8String();
					u8sOwner.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sDataSource = new Asn1UTF8String();
					u8sDataSource.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				// Both times are matched on universal tag 9, the BER tag for REAL, which fits
				// AsnSystemTime being built from a double in the constructors.
				if (context.MatchElemTag(0, 0, 9, elemLen, false)) {
					stStart = new AsnSystemTime();
					stStart.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 9, elemLen, false)) {
					stEnd = new AsnSystemTime();
					stEnd.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				// Integers use universal tag 2 and booleans universal tag 1; the same
				// decode-or-throw pattern repeats through bIsValid.
				if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
					iDuration = new Asn1Integer();
					iDuration.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sSubject = new Asn1UTF8String();
					u8sSubject.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sText = new Asn1UTF8String();
					u8sText.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
					bAllDay = new Asn1Boolean();
					bAllDay.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
					iStatus = new Asn1Integer();
					iStatus.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
					u8sCategory = new Asn1UTF8String();
					u8sCategory.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
					iImportance = new Asn1Integer();
					iImportance.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 2, elemLen, false)) {
					iSensitivity = new Asn1Integer();
					iSensitivity.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
					bIsValid = new Asn1Boolean();
					bIsValid.Decode(buffer, true, elemLen.mValue);
				}
				else {
					throw new Asn1MissingRequiredException(buffer);
				}
				// optionalParams is the only member that may be absent. It is read when the next
				// tag is a constructed universal SEQUENCE (32, 16) and otherwise stays null
				// without error.
				if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
					optionalParams = new AsnOptionalParameters();
					optionalParams.Decode(buffer, true, elemLen.mValue);
				}
				if (!context.Expired()) {
					tag = buffer.PeekTag();
					// A leftover element whose tag matches any known member type counts as
					// out-of-order data. For example, a second BOOLEAN after bIsValid throws
					// Asn1SeqOrderException, while any other tag, such as a context-specific one,
					// goes into extElem1.
					if (tag.Equals(0,0,12) || tag.Equals(0,0,9) || tag.Equals(0,0,2) || tag.Equals(0,0,1) || tag.Equals(0,32,16)) {
						throw new Asn1SeqOrderException();
					}
					extElem1 = new Asn1OpenExt();
					// Every remaining component is collected into the one open extension until the
					// SEQUENCE content is used up.
					while (!context.Expired()) {
						extElem1.DecodeComponent(buffer);
					}
				}
				else extElem1 = null;

				if (explicitTagging && totalLength == -9999) { // indefinite length, must have EOC
					MatchTag(buffer, Asn1Tag.EOC);
				}
			} // Decode()

			// throws IOException, Asn1Exception
			public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				// Members are encoded from last to first, the reverse of the order Decode reads
				// them, and len sums their sizes. The SEQUENCE tag and length come last because
				// that length is only known once all the contents are written.
				int len = 0;
				int encodedLength;
				
				// Extension components are handled first here, mirroring their place after all
				// known members on the decode side, and they get no outer tag of their own.
				if (extElem1 != null) {
					encodedLength = extElem1.Encode(buffer, false);
					len += encodedLength;
				}
				if (optionalParams != null) {
					encodedLength = optionalParams.Encode(buffer, true);
					len += encodedLength;
				}
				// No null checks from here on: each of the fourteen required fields must be set,
				// or Encode throws NullReferenceException, as it does after the default
				// constructor or Init.
				encodedLength = bIsValid.Encode(buffer, true);
				len += encodedLength;
				encodedLength = iSensitivity.Encode(buffer, true);
				len += encodedLength;
				encodedLength = iImportance.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sCategory.Encode(buffer, true);
				len += encodedLength;
				encodedLength = iStatus.Encode(buffer, true);
				len += encodedLength;
				encodedLength = bAllDay.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sText.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sSubject.Encode(buffer, true);
				len += encodedLength;
				encodedLength = iDuration.Encode(buffer, true);
				len += encodedLength;
				encodedLength = stEnd.Encode(buffer, true);
				len += encodedLength;
				encodedLength = stStart.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sDataSource.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sOwner.Encode(buffer, true);
				len += encodedLength;
				encodedLength = u8sEntryID.Encode(buffer, true);
				len += encodedLength;
				// Without explicit tagging only the content bytes are written and counted, for
				// callers that add their own tag.
				if (explicitTagging) {
					len += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, len);
				}

				// Returns the total bytes written, including the header when explicitTagging is
				// true; for example, 120 bytes of contents plus a 1-byte tag and a 1-byte
				// short-form length give 122.
				return len;
			} // Encode()

			/// <summary>
			/// Prints a brace-enclosed block at _level with each non-null member one level deeper,
			/// named by its field name; null members are left out, so a half-built object still
			/// prints.
			/// </summary>
			public override void Print(TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (u8sEntryID != null) u8sEntryID.Print(_out, "u8sEntryID", _level + 1);
				if (u8sOwner != null) u8sOwner.Print(_out, "u8sOwner", _level + 1);
				if (u8sDataSource != null) u8sDataSource.Print(_out, "u8sDataSource", _level + 1);
				if (stStart != null) stStart.Print(_out, "stStart", _level + 1);
				if (stEnd != null) stEnd.Print(_out, "stEnd", _level + 1);
				if (iDuration != null) iDuration.Print(_out, "iDuration", _level + 1);
				if (u8sSubject != null) u8sSubject.Print(_out, "u8sSubject", _level + 1);
				if (u8sText != null) u8sText.Print(_out, "u8sText", _level + 1);
				if (bAllDay != null) bAllDay.Print(_out, "bAllDay", _level + 1);
				if (iStatus != null) iStatus.Print(_out, "iStatus", _level + 1);
				if (u8sCategory != null) u8sCategory.Print(_out, "u8sCategory", _level + 1);
				if (iImportance != null) iImportance.Print(_out, "iImportance", _level + 1);
				if (iSensitivity != null) iSensitivity.Print(_out, "iSensitivity", _level + 1);
				if (bIsValid != null) bIsValid.Print(_out, "bIsValid", _level + 1);
				if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level + 1);
				if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
				Indent(_out, _level);
				_out.WriteLine("}");
			} // Print()
	    /// <summary>
	    /// The fourteen fields from u8sEntryID to bIsValid are required by both Decode and Encode.
	    /// </summary>
	    public Asn1UTF8String u8sEntryID;
	    public Asn1UTF8String u8sOwner;
	    public Asn1UTF8String u8sDataSource;
	    public AsnSystemTime stStart;
	    public AsnSystemTime stEnd;
	    public Asn1Integer iDuration;
	    public Asn1UTF8String u8sSubject;
	    public Asn1UTF8String u8sText;
	    public Asn1Boolean bAllDay;
	    public Asn1Integer iStatus;
	    public Asn1UTF8String u8sCategory;
	    public Asn1Integer iImportance;
	    public Asn1Integer iSensitivity;
	    public Asn1Boolean bIsValid;
	    /// <summary>
	    /// Null when absent from decoded data, and then not encoded.
	    /// </summary>
	    public AsnOptionalParameters optionalParams;
	    /// <summary>
	    /// Unknown trailing components kept by Decode and written back by Encode; null when none
	    /// followed the known members.
	    /// </summary>
	    public Asn1OpenExt extElem1;
	} // class AsnAppointmentEntry
} // namespace BradaZa
