/*
 * Defines a BER-encodable presence record and four integer enumerations that go with it.
 * AsnPresenceState decodes a SEQUENCE in three stages: six required universal-tagged fields in
 * fixed order, then up to eight optional context-tagged fields [0] to [7], then any unknown
 * trailing components kept as an open extension. Encode writes the same fields in reverse order,
 * and Print dumps them as an indented tree. The enumeration classes hold named integer constants,
 * pass BER coding to Asn1Enumerated, and map exact values back to their names. Every constructor
 * in the file calls SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// A SEQUENCE whose first six fields are required and whose remaining fields are optional. A
	/// null optional field means the element is absent, while Encode assumes the required fields
	/// are set.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceState : Asn1Type {
		/// <summary>
		/// Required; decoded as the first element from universal tag 12 (UTF8String).
		/// </summary>
		public   AsnContactID contactID;
		/// <summary>
		/// Required INTEGER. iPresenceState, iContactFeatureSet and iContactConnectionState all
		/// carry universal tag 2, so Decode tells them apart only by their position in the
		/// sequence.
		/// </summary>
		public   Asn1Integer iPresenceState;
		public   Asn1Integer iContactFeatureSet;
		/// <summary>
		/// Required; matched as a constructed universal SEQUENCE (tag 16).
		/// </summary>
		public   AsnNetDatabaseContact asnRemoteContact;
		public   Asn1Integer iContactConnectionState;
		/// <summary>
		/// Required UTF8String, the last of the six mandatory elements.
		/// </summary>
		public   Asn1UTF8String u8sAdditionalConnectionInfo;
		/// <summary>
		/// Optional, context tag [0], constructed; the eight optional fields use context tags [0]
		/// through [7] in declaration order.
		/// </summary>
		public   AsnContactPhoneLines seqPhoneLines;
		/// <summary>
		/// Optional primitive fields under context tags [1] and [2].
		/// </summary>
		public   AsnSystemTime utcAbsentStartTime;
		public   AsnSystemTime utcAbsentEndTime;
		/// <summary>
		/// Optional primitive strings under context tags [3], [4] and [5].
		/// </summary>
		public   Asn1UTF8String u8sAbsentReason;
		public   Asn1UTF8String u8sAbsentMessage;
		public   Asn1UTF8String u8sNote;
		/// <summary>
		/// Optional constructed fields under context tags [6] and [7]; Decode checks for an
		/// end-of-contents tag after each of them.
		/// </summary>
		public   SEQAppointmentList appointmentEntryList;
		public   AsnAppointmentEntry asnNextAppointment;
		/// <summary>
		/// Holds any components found after the known fields. Encode writes it first, so it ends up
		/// last in the output, and no constructor sets it.
		/// </summary>
		public   Asn1OpenExt extElem1;
		/// <summary>
		/// Leaves every field null, ready for Decode; an object built this way cannot be encoded
		/// until the six required fields are assigned.
		/// </summary>
		public AsnPresenceState () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Stores the given runtime objects for all fields as they are passed; a null optional
		/// argument leaves that element absent.
		/// </summary>
		public AsnPresenceState ( AsnContactID contactID_,
					  Asn1Integer iPresenceState_,
					  Asn1Integer iContactFeatureSet_,
					  AsnNetDatabaseContact asnRemoteContact_,
					  Asn1Integer iContactConnectionState_,
					  Asn1UTF8String u8sAdditionalConnectionInfo_,
					  AsnContactPhoneLines seqPhoneLines_,
					  AsnSystemTime utcAbsentStartTime_,
					  AsnSystemTime utcAbsentEndTime_,
					  Asn1UTF8String u8sAbsentReason_,
					  Asn1UTF8String u8sAbsentMessage_,
					  Asn1UTF8String u8sNote_,
					  SEQAppointmentList appointmentEntryList_,
					  AsnAppointmentEntry asnNextAppointment_) {

			contactID = contactID_;
			iPresenceState = iPresenceState_;
			iContactFeatureSet = iContactFeatureSet_;
			asnRemoteContact = asnRemoteContact_;
			iContactConnectionState = iContactConnectionState_;
			u8sAdditionalConnectionInfo = u8sAdditionalConnectionInfo_;
			seqPhoneLines = seqPhoneLines_;
			utcAbsentStartTime = utcAbsentStartTime_;
			utcAbsentEndTime = utcAbsentEndTime_;
			u8sAbsentReason = u8sAbsentReason_;
			u8sAbsentMessage = u8sAbsentMessage_;
			u8sNote = u8sNote_;
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Sets only the six required fields, so the result encodes with no optional elements and
		/// no extension.
		/// </summary>
		public AsnPresenceState ( AsnContactID contactID_,
					  Asn1Integer iPresenceState_,
					  Asn1Integer iContactFeatureSet_,
					  AsnNetDatabaseContact asnRemoteContact_,
					  Asn1Integer iContactConnectionState_,
					  Asn1UTF8String u8sAdditionalConnectionInfo_) {
			contactID = contactID_;
			iPresenceState = iPresenceState_;
			iContactFeatureSet = iContactFeatureSet_;
			asnRemoteContact = asnRemoteContact_;
			iContactConnectionState = iContactConnectionState_;
			u8sAdditionalConnectionInfo = u8sAdditionalConnectionInfo_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in runtime objects. The two times and three strings are always
		/// created with new, so Encode emits context tags [1] to [5] for objects built here.
		/// seqPhoneLines, appointmentEntryList and asnNextAppointment stay absent only if null is
		/// passed for them.
		/// </summary>
		public AsnPresenceState ( string contactID_,
					  long iPresenceState_,
					  long iContactFeatureSet_,
					  AsnNetDatabaseContact asnRemoteContact_,
					  long iContactConnectionState_,
					  string u8sAdditionalConnectionInfo_,
					  AsnContactPhoneLines seqPhoneLines_,
					  double utcAbsentStartTime_,
					  double utcAbsentEndTime_,
					  string u8sAbsentReason_,
					  string u8sAbsentMessage_,
					  string u8sNote_,
					  SEQAppointmentList appointmentEntryList_,
					  AsnAppointmentEntry asnNextAppointment_) {

			contactID = new AsnContactID(contactID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			asnRemoteContact = asnRemoteContact_;
			iContactConnectionState = new Asn1Integer(iContactConnectionState_);
			u8sAdditionalConnectionInfo = new Asn1UTF8String(u8sAdditionalConnectionInfo_);
			seqPhoneLines = seqPhoneLines_;
			utcAbsentStartTime = new AsnSystemTime(utcAbsentStartTime_);
			utcAbsentEndTime = new AsnSystemTime(utcAbsentEndTime_);
			u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
			u8sAbsentMessage = new Asn1UTF8String(u8sAbsentMessage_);
			u8sNote = new Asn1UTF8String(u8sNote_);
			appointmentEntryList = appointmentEntryList_;
			asnNextAppointment = asnNextAppointment_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps the six required values; every optional field stays null.
		/// </summary>
		public AsnPresenceState ( string contactID_,
					    long iPresenceState_,
					    long iContactFeatureSet_,
					    AsnNetDatabaseContact asnRemoteContact_,
					    long iContactConnectionState_,
					    string u8sAdditionalConnectionInfo_) {

			contactID = new AsnContactID(contactID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			asnRemoteContact = asnRemoteContact_;
			iContactConnectionState = new Asn1Integer(iContactConnectionState_);
			u8sAdditionalConnectionInfo = new Asn1UTF8String(u8sAdditionalConnectionInfo_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Clears every field, including extElem1. Decode calls it first so that a reused instance
		/// keeps no optional fields or extensions from an earlier decode.
		/// </summary>
		public void Init() {
			contactID = null;
			iPresenceState = null;
			iContactFeatureSet = null;
			asnRemoteContact = null;
			iContactConnectionState = null;
			u8sAdditionalConnectionInfo = null;
			seqPhoneLines = null;
			utcAbsentStartTime = null;
			utcAbsentEndTime = null;
			u8sAbsentReason = null;
			u8sAbsentMessage = null;
			u8sNote = null;
			appointmentEntryList = null;
			asnNextAppointment = null;
			extElem1 = null;
		}

		/// <summary>
		/// Reads the fields in strict schema order. Each MatchElemTag call checks the next tag and,
		/// on a match, puts the element's length into lenHolder for the Decode that follows. A
		/// missing required element throws Asn1MissingRequiredException, while a missing optional
		/// element is skipped and its field stays null from Init.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its length used;
			// otherwise the caller has already read the tag and passes the length in.
			int len = explicitTagging ? MatchTag(buffer,Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// seqContext limits reading to this sequence's length, so Expired later reports
			// whether unread components remain.
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// Tag class 0, form 0, number 12 is the universal primitive UTF8String tag.
			if (seqContext.MatchElemTag((short)0,(short)0,12,lenHolder,false)) {
				contactID = new AsnContactID();
				contactID.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (seqContext.MatchElemTag((short)0,(short)0,2,lenHolder,false)) {
				iPresenceState = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iPresenceState.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (seqContext.MatchElemTag((short)0,(short)0,2,lenHolder,false)) {
				iContactFeatureSet = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iContactFeatureSet.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Form 32 marks a constructed encoding; number 16 is the universal SEQUENCE tag.
			if (seqContext.MatchElemTag((short)0,(short)32,16,lenHolder,false)) {
				asnRemoteContact = new AsnNetDatabaseContact();
				asnRemoteContact.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (seqContext.MatchElemTag((short)0,(short)0,2,lenHolder,false)) {
				iContactConnectionState = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
				iContactConnectionState.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (seqContext.MatchElemTag((short)0,(short)0,12,lenHolder,false)) {
				u8sAdditionalConnectionInfo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sAdditionalConnectionInfo.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// From here on, tags are context-specific (class 128), and elements are decoded with
			// explicitTagging false, so the context tag stands in for the type's own tag.
			// Constructed elements use form 32.
			if (seqContext.MatchElemTag((short)128,(short)32,0,lenHolder,true)) {
				seqPhoneLines = new AsnContactPhoneLines();
				seqPhoneLines.Decode(buffer, false, lenHolder.mValue);
				// When the returned length is -9999, an end-of-contents tag follows the element's
				// content and is consumed here; the same check follows each constructed optional
				// element.
				if (lenHolder.mValue == -9999) MatchTag(buffer,Asn1Tag.EOC);
			}
			// The primitive optional fields [1] to [5] have no end-of-contents check.
			if (seqContext.MatchElemTag((short)128,(short)0,1,lenHolder,true)) {
				utcAbsentStartTime = new AsnSystemTime();
				utcAbsentStartTime.Decode(buffer, false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag((short)128,(short)0,2,lenHolder,true)) {
				utcAbsentEndTime = new AsnSystemTime();
				utcAbsentEndTime.Decode(buffer, false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag((short)128,(short)0,3,lenHolder,true)) {
				u8sAbsentReason = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sAbsentReason.Decode(buffer, false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag((short)128,(short)0,4,lenHolder,true)) {
				u8sAbsentMessage = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sAbsentMessage.Decode(buffer, false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag((short)128,(short)0,5,lenHolder,true)) {
				u8sNote = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
				u8sNote.Decode(buffer, false, lenHolder.mValue);
			}
			if (seqContext.MatchElemTag((short)128,(short)32,6,lenHolder,true)) {
				appointmentEntryList = new SEQAppointmentList();
				appointmentEntryList.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) MatchTag(buffer,Asn1Tag.EOC);
			}
			if (seqContext.MatchElemTag((short)128,(short)32,7,lenHolder,true)) {
				asnNextAppointment = new AsnAppointmentEntry();
				asnNextAppointment.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999) MatchTag(buffer,Asn1Tag.EOC);
			}

			// Content left after all known fields is treated as extension data, unless it begins
			// with a tag the schema already uses.
			if (!seqContext.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A known tag here means a root element arrived out of order or was repeated. For
				// example, a [3] reason after [5] note has already been passed falls through the
				// [6] and [7] checks, reaches this point, and makes the sequence fail instead of
				// being read as an extension.
				if (nextTag.Equals((short)0,(short)0,12) || nextTag.Equals((short)0,(short)0,
				    2) || nextTag.Equals((short)0,(short)32,16) || nextTag.Equals((short)128,(short)32,
				    0) || nextTag.Equals((short)128,(short)0,1) || nextTag.Equals((short)128,(short)0,
				    2) || nextTag.Equals((short)128,(short)0,3) || nextTag.Equals((short)128,(short)0,
				    4) || nextTag.Equals((short)128,(short)0,5) || nextTag.Equals((short)128,(short)32,
				    6) || nextTag.Equals((short)128,(short)32,7)) {
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
				}
				// Every remaining component, until the sequence length is used up, is appended to
				// the single open extension holder.
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
				do {
					extElem1.DecodeComponent(buffer);
				} while (!seqContext.Expired());
			}
			else {
				extElem1 = null;
			}
			// Mirrors the per-element check for the enclosing sequence: with explicit tagging and
			// length -9999, a closing end-of-contents tag is consumed.
			if (explicitTagging && len == -9999) MatchTag(buffer,Asn1Tag.EOC);
		}

		/// <summary>
		/// Returns the total number of bytes written. Fields are emitted in the reverse of their
		/// Decode order, and each context tag and length is written after its content. This matches
		/// a buffer that builds the encoding from its end toward its start, so reordering these
		/// blocks changes the order on the wire.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = 0;
			int len;
			// Extension components are written first here, so they land after all known fields,
			// which is where Decode looks for them.
			if (extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLen += len;
			}
			if (asnNextAppointment != null) {
				len = asnNextAppointment.Encode(buffer, false);
				totalLen += len;
				// The length given to the tag covers only the content len. If the content is 10
				// bytes and the tag and length take 2, totalLen grows by 12.
				totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 7, len);
			}
			if (appointmentEntryList != null) {
				len = appointmentEntryList.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 6, len);
			}
			if (u8sNote != null) {
				len = u8sNote.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 5, len);
			}
			if (u8sAbsentMessage != null) {
				len = u8sAbsentMessage.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 4, len);
			}
			if (u8sAbsentReason != null) {
				len = u8sAbsentReason.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 3, len);
			}
			if (utcAbsentEndTime != null) {
				len = utcAbsentEndTime.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 2, len);
			}
			if (utcAbsentStartTime != null) {
				len = utcAbsentStartTime.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)0, 1, len);
			}
			if (seqPhoneLines != null) {
				len = seqPhoneLines.Encode(buffer, false);
				totalLen += len;
				totalLen += buffer.EncodeTagAndLength((short)128, (short)32, 0, len);
			}
			// The six required fields are encoded with their own universal tags and are
			// dereferenced without a null check, so each must be set before Encode.
			len = u8sAdditionalConnectionInfo.Encode(buffer, true);
			totalLen += len;
			len = iContactConnectionState.Encode(buffer, true);
			totalLen += len;
			len = asnRemoteContact.Encode(buffer, true);
			totalLen += len;
			len = iContactFeatureSet.Encode(buffer, true);
			totalLen += len;
			len = iPresenceState.Encode(buffer, true);
			totalLen += len;
			len = contactID.Encode(buffer, true);
			totalLen += len;
			// The SEQUENCE tag wraps totalLen, the sum of every component including its tags; with
			// explicitTagging false, the caller supplies the outer tag.
			if (explicitTagging) totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			return totalLen;
		}

		/// <summary>
		/// Prints the name and an opening brace at _level, then each non-null field one level
		/// deeper in declaration order, then a closing brace; absent optional fields produce no
		/// line.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (contactID != null) contactID.Print(_out, "contactID", _level+1);
			if (iPresenceState != null) iPresenceState.Print(_out, "iPresenceState", _level+1);
			if (iContactFeatureSet != null) iContactFeatureSet.Print(_out, "iContactFeatureSet", _level+1);
			if (asnRemoteContact != null) asnRemoteContact.Print(_out, "asnRemoteContact", _level+1);
			if (iContactConnectionState != null) iContactConnectionState.Print(_out, "iContactConnectionState", _level+1);
			if (u8sAdditionalConnectionInfo != null) u8sAdditionalConnectionInfo.Print(_out, "u8sAdditionalConnectionInfo", _level+1);
			if (seqPhoneLines != null) seqPhoneLines.Print(_out, "seqPhoneLines", _level+1);
			if (utcAbsentStartTime != null) utcAbsentStartTime.Print(_out, "utcAbsentStartTime", _level+1);
			if (utcAbsentEndTime != null) utcAbsentEndTime.Print(_out, "utcAbsentEndTime", _level+1);
			if (u8sAbsentReason != null) u8sAbsentReason.Print(_out, "u8sAbsentReason", _level+1);
			if (u8sAbsentMessage != null) u8sAbsentMessage.Print(_out, "u8sAbsentMessage", _level+1);
			if (u8sNote != null) u8sNote.Print(_out, "u8sNote", _level+1);
			if (appointmentEntryList != null) appointmentEntryList.Print(_out, "appointmentEntryList", _level+1);
			if (asnNextAppointment != null) asnNextAppointment.Print(_out, "asnNextAppointment", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // end of sequence AsnPresenceState
	/// <summary>
	/// Named presence states. The constants are 0 to 4 and 7, all within the low byte covered by
	/// ePresenceStateMask.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceStateEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
		public   const int eUNCONTROLLED= 0;
		public   const int eAVAILABLE= 1;
		public   const int eBUSY= 2;
		public   const int eABSENT= 3;
		public   const int eDONOTDISTURB= 4;
		public   const int eOUTOFORDER= 7;
		public AsnPresenceStateEnum () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPresenceStateEnum (int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Decoding is left entirely to Asn1Enumerated; the override adds nothing.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The value is first encoded without its tag, and _TAG is added in front only when
			// explicit tagging is requested; the returned length then includes that tag.
			int totalLen = base.Encode(buffer, false); 
			if (explicitTagging) totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			return totalLen;
		}

		/// <summary>
		/// Matches exact values only, so any other number, such as 5 or 6, prints as UNDEFINED.
		/// </summary>
		public override string ToString() {
			switch (mValue) {
			case (int)eUNCONTROLLED: return "eUNCONTROLLED";
			case (int)eAVAILABLE: return "eAVAILABLE";
			case (int)eBUSY: return "eBUSY";
			case (int)eABSENT: return "eABSENT";
			case (int)eDONOTDISTURB: return "eDONOTDISTURB";
			case (int)eOUTOFORDER: return "eOUTOFORDER";
			default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes a single "name = label" line at the given indent.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString() );
		}
	} // end of enumerated AsnPresenceStateEnum
	/// <summary>
	/// Single-bit flags: 65536 and 131072 are bits 16 and 17, and the rest are bits 24 through 30.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceStateFlags : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
		public   const int eWORKINGAFTERCALL= 65536;
		public   const int eCONFERENCING= 131072;
		public   const int eRINGING= 16777216;
		public   const int eAPPOINTMENT= 33554432;
		public   const int eCALL= 67108864;
		public   const int eOFFLINE= 134217728;
		public   const int eNOTESET= 268435456;
		public   const int eIDLE= 536870912;
		public   const int eMOBILEAVAILABLITY = 1073741824;
		public AsnPresenceStateFlags () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPresenceStateFlags (int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = base.Encode(buffer, false); 
			if (explicitTagging) totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			return totalLen;
		}

		/// <summary>
		/// The switch compares whole values, so a value holding two flags has no case and returns
		/// UNDEFINED. For example, eRINGING plus eCALL is 16777216 + 67108864 = 83886080.
		/// </summary>
		public override string ToString() {
			switch (mValue) {
			case (int)eWORKINGAFTERCALL: return "eWORKINGAFTERCALL";
			case (int)eCONFERENCING: return "eCONFERENCING";
			case (int)eRINGING: return "eRINGING";
			case (int)eAPPOINTMENT: return "eAPPOINTMENT";
			case (int)eCALL: return "eCALL";
			case (int)eOFFLINE: return "eOFFLINE";
			case (int)eNOTESET: return "eNOTESET";
			case (int)eIDLE: return "eIDLE";
			case (int)eMOBILEAVAILABLITY : return "eMOBILEAVAILABLITY";
			default: return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString() );
		}
	} // end of enumerated AsnPresenceStateFlags
	/// <summary>
	/// Masks over an integer: 255 is 0xFF, ePresenceStateFlagsMaskAdd is 0xFF0000, and
	/// ePresenceStateFlagsMask is 0x7F000000. Bits 16 and 17 of AsnPresenceStateFlags fall under
	/// the middle mask, and bits 24 to 30 under the last. For example, 2 (eBUSY) OR 16777216
	/// (eRINGING) gives 16777218; ANDing that with 255 gives 2, and ANDing it with 0x7F000000 gives
	/// 16777216.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceStateMasks : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
		public   const int ePresenceStateMask= 255;
		public   const int ePresenceStateFlagsMaskAdd= 16711680;
		public   const int ePresenceStateFlagsMask= 2130706432;
		public AsnPresenceStateMasks () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnPresenceStateMasks (int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = base.Encode(buffer, false); 
			if (explicitTagging) totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			return totalLen;
		}

		/// <summary>
		/// Like the other enumerations, it names a value only when it equals one of the three masks
		/// exactly.
		/// </summary>
		public override string ToString() {
			switch (mValue) {
			case (int)ePresenceStateMask: return "ePresenceStateMask";
			case (int)ePresenceStateFlagsMaskAdd: return "ePresenceStateFlagsMaskAdd";
			case (int)ePresenceStateFlagsMask: return "ePresenceStateFlagsMask";
			default: return "UNDEFINED";
			}
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString() );
		}
	} // end of enumerated AsnPresenceStateMasks
	/// <summary>
	/// Seventeen single-bit flags, from 1 (bit 0) to 65536 (bit 16). Unlike the classes above, its
	/// constructors pass the key from _UC_Server_Access_Protocol_PresenceV2Values.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceSubscriptionFlags : Com.Garlabex.Asn1.Runtime.Asn1Enumerated {
		public   const int ePresenceSubscriptionPresence= 1;
		public   const int ePresenceSubscriptionData= 2;
		public   const int ePresenceSubscriptionDataIncludeImage= 4;
		public   const int ePresenceSubscriptionConfiguration= 8;
		public   const int ePresenceSubscriptionAbsentstate= 16;
		public   const int ePresenceSubscriptionNote= 32;
		public   const int ePresenceSubscriptionAppointment= 64;
		public   const int ePresenceSubscriptionPhoneLines= 128;
		public   const int ePresenceSubscriptionPhoneCalls= 256;
		public   const int ePresenceSubscriptionPhoneForwards= 512;
		public   const int ePresenceSubscriptionMyChallengeUpdates= 1024;
		public   const int ePresenceSubscriptionDynamicRightsUpdate= 2048;
		public   const int ePresenceSubscriptionDynamicGroupRightsUpdate= 4096;
		public   const int ePresenceSubscriptionDynamicGlobalRightsUpdate= 8192;
		public   const int ePresenceSubscriptionContactCapabilities= 16384;
		public   const int ePresenceSubscriptionAgentStatus= 32768;
		public   const int ePresenceSubScriptionMonitorGroupingAttribute= 65536;
		public AsnPresenceSubscriptionFlags () {
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		public AsnPresenceSubscriptionFlags (int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLen = base.Encode(buffer, false); 
			if (explicitTagging) totalLen += buffer.EncodeTagAndLength(_TAG, totalLen);
			return totalLen;
		}

		/// <summary>
		/// Only a value equal to a single flag gets a name; 3, which is
		/// ePresenceSubscriptionPresence plus ePresenceSubscriptionData, prints as UNDEFINED.
		/// </summary>
		public override string ToString() {
			switch (mValue) {
			case (int)ePresenceSubscriptionPresence: return "ePresenceSubscriptionPresence";
			case (int)ePresenceSubscriptionData: return "ePresenceSubscriptionData";
			case (int)ePresenceSubscriptionDataIncludeImage: return "ePresenceSubscriptionDataIncludeImage";
			case (int)ePresenceSubscriptionConfiguration: return "ePresenceSubscriptionConfiguration";
			case (int)ePresenceSubscriptionAbsentstate: return "ePresenceSubscriptionAbsentstate";
			case (int)ePresenceSubscriptionNote: return "ePresenceSubscriptionNote";
			case (int)ePresenceSubscriptionAppointment: return "ePresenceSubscriptionAppointment";
			case (int)ePresenceSubscriptionPhoneLines: return "ePresenceSubscriptionPhoneLines";
			case (int)ePresenceSubscriptionPhoneCalls: return "ePresenceSubscriptionPhoneCalls";
			case (int)ePresenceSubscriptionPhoneForwards: return "ePresenceSubscriptionPhoneForwards";
			case (int)ePresenceSubscriptionMyChallengeUpdates: return "ePresenceSubscriptionMyChallengeUpdates";
			case (int)ePresenceSubscriptionDynamicRightsUpdate: return "ePresenceSubscriptionDynamicRightsUpdate";
			case (int)ePresenceSubscriptionDynamicGroupRightsUpdate: return "ePresenceSubscriptionDynamicGroupRightsUpdate";
			case (int)ePresenceSubscriptionDynamicGlobalRightsUpdate: return "ePresenceSubscriptionDynamicGlobalRightsUpdate";
			case (int)ePresenceSubscriptionContactCapabilities: return "ePresenceSubscriptionContactCapabilities";
			case (int)ePresenceSubscriptionAgentStatus: return "ePresenceSubscriptionAgentStatus";
			case (int)ePresenceSubScriptionMonitorGroupingAttribute: return "ePresenceSubScriptionMonitorGroupingAttribute";
			default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// Writes one "name = label" line at the given indent, using the single-flag lookup above.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString() );
		}
	} // end of enumerated AsnPresenceSubscriptionFlags
} // end of namespace BradaZa
