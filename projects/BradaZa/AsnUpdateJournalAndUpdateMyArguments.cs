/*
 * Converts several ASN.1 message types to and from BER. Each SEQUENCE class holds its components
 * as runtime objects: Decode fills them from an Asn1BerDecodeBuffer, Encode writes them to an
 * Asn1BerEncodeBuffer, and Print dumps them as indented text. Decode first resets the fields with
 * Init, reads the required components strictly in order, throws when one is missing, and gathers
 * whatever is left in the sequence into extElem1. Encode handles extElem1 first and then the
 * components last-to-first, the reverse of Decode's order, summing the lengths each call returns
 * so the SEQUENCE header can carry the content length. The flags type is an enumerated value whose
 * named constants are single bits.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	/// <summary>
	/// Result made of one required BOOLEAN followed by any trailing elements the decoder does not
	/// know; it is filled either by Decode or by a constructor.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateJournalSubjectResult : Asn1Type {
		/// <summary>
		/// Required: Decode throws if it is absent from the input, and Encode dereferences it
		/// without a null check, so it must be assigned before encoding.
		/// </summary>
		public Asn1Boolean bSuccess;
		/// <summary>
		/// Holds every element found after bSuccess during decoding and is written back as it is on
		/// Encode; null means there were none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnUpdateJournalSubjectResult() {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public AsnUpdateJournalSubjectResult(Asn1Boolean bSuccess_) {
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain bool in a new Asn1Boolean so callers need not build the runtime type
		/// themselves.
		/// </summary>
		public AsnUpdateJournalSubjectResult(bool bSuccess_) {
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		/// <summary>
		/// Clears both fields so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading anything.
		/// </summary>
		public void Init() {
			bSuccess = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {
			// With explicit tagging this object reads its own SEQUENCE tag and takes the content
			// length from it; otherwise the caller has already handled the tag and passes the
			// length in.
			int _sLen1 = (explicitTagging) ?
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			// The context limits the matches below to this sequence's content, so elements
			// belonging to an enclosing structure are not taken as components.
			Asn1BerDecodeContext _c1 = new Asn1BerDecodeContext(buffer, _sLen1);
			IntHolder len0 = new IntHolder();

			// Tag class 0, form 0, id 1 is the universal primitive BOOLEAN; len0 receives that
			// element's length, which is handed on to the nested Decode.
			if (_c1.MatchElemTag(0, 0, 1, len0)) {
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Content left after the required component is treated as extension data, but another
			// BOOLEAN here would be a repeated or misplaced component, so it is rejected rather
			// than stored.
			if (!_c1.Expired()) {
				Asn1Tag _t1 = buffer.PeekTag();
				if (_t1.Equals(0, 0, 1))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();

				// Each pass stores one whole element until no content of this sequence remains.
				while (!_c1.Expired()) {
				  extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// An indefinite-length sequence ends with an end-of-contents marker. Only the instance
			// that read the opening tag consumes it; with implicit tagging the caller owns the
			// header and its terminator.
			if (explicitTagging && _sLen1 == Asn1.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written, which includes the SEQUENCE tag and length only
		/// when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int _totalLen = 0, _seqLen;

			if (extElem1 != null) {
				// Passes false, so no tag is added around the stored extension elements.
				_seqLen = extElem1.Encode(buffer, false);
				_totalLen += _seqLen;
			}

			// Passing true makes the BOOLEAN carry its universal tag, which is the tag Decode
			// looks for.
			_seqLen = bSuccess.Encode(buffer, true);
			_totalLen += _seqLen;

			// Example: with bSuccess true and no extension, the BOOLEAN element takes 3 bytes
			// (tag, length, one value byte), and the SEQUENCE tag and one-byte length add 2, so 5
			// is returned.
			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totalLen);
			}

			return _totalLen;
		}

		/// <summary>
		/// Writes "name {", then each present component one level deeper, then "}". Null components
		/// are skipped, so a partly filled object still prints.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bSuccess != null)
				bSuccess.Print(_out, "bSuccess", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/// <summary>
	/// Enumerated type whose named values are the powers of two from 1 through 8192.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateJournalUpdateFlags : Asn1Enumerated {
		public const int eUpdateFlagRead = 1;
		public const int eUpdateFlagContact = 2;
		public const int eUpdateFlagProject = 4;
		public const int eUpdateFlagMemo = 8;
		public const int eUpdateFlagSubject = 16;
		public const int eUpdateFlagAcceptor = 32;
		public const int eUpdateFlagPhoneNumber = 64;
		public const int eUpdateFlagTrackerLastCall = 128;
		public const int eUpdateFlagNoStatistic = 256;
		public const int eUpdateFlagCallType = 512;
		public const int eUpdateFlagLabel = 1024;
		public const int eUpdateFlagDeleted = 2048;
		public const int eUpdateFlagTrackerCallFlow = 4096;
		public const int eUpdateFlagContactName = 8192;

		public AsnUpdateJournalUpdateFlags() {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		/// <summary>
		/// Stores value_ as given; nothing checks that it matches one of the constants.
		/// </summary>
		public AsnUpdateJournalUpdateFlags (int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {

			// All decoding is left to Asn1Enumerated.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The content is encoded without a tag, and the header is added here only on request,
			// so an enclosing type can apply its own tagging instead.
			int _totalLen = base.Encode(buffer, false);

			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(_TAG, _totalLen);
			}

			return _totalLen;
		}

		/// <summary>
		/// Only exact constant values get a name. A combined value such as 3 (eUpdateFlagRead |
		/// eUpdateFlagContact) matches no case and yields "UNDEFINED", as do 0 and any value
		/// outside the list.
		/// </summary>
		public override string ToString() {
			switch (mValue) {
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagRead: return "eUpdateFlagRead";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagContact: return "eUpdateFlagContact";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagProject: return "eUpdateFlagProject";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagMemo: return "eUpdateFlagMemo";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagSubject: return "eUpdateFlagSubject";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagAcceptor: return "eUpdateFlagAcceptor";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagPhoneNumber: return "eUpdateFlagPhoneNumber";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagTrackerLastCall: return "eUpdateFlagTrackerLastCall";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagNoStatistic: return "eUpdateFlagNoStatistic";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagCallType: return "eUpdateFlagCallType";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagLabel: return "eUpdateFlagLabel";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagDeleted: return "eUpdateFlagDeleted";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagTrackerCallFlow: return "eUpdateFlagTrackerCallFlow";
				case BradaZa.AsnUpdateJournalUpdateFlags.eUpdateFlagContactName: return "eUpdateFlagContactName";
				default: return "UNDEFINED";
			}
		}

		/// <summary>
		/// Prints a single "name = constant" line through ToString, so combined flag values print
		/// as UNDEFINED.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	/// <summary>
	/// Argument made of one required AsnAbsentState followed by optional extension elements; it
	/// follows the same decode and encode pattern as the journal result, but its component is a
	/// constructed SEQUENCE.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateMyAbsentStateArgument : Asn1Type {
		/// <summary>
		/// Required; must be non-null before Encode is called.
		/// </summary>
		public AsnAbsentState absentstate;
		public Asn1OpenExt extElem1;

		public AsnUpdateMyAbsentStateArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyAbsentStateArgument(AsnAbsentState absentstate_) {
			absentstate = absentstate_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Resets both fields ahead of each decode.
		/// </summary>
		public void Init() {
			absentstate = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {
			int _sLen1 = (explicitTagging) ?
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _c1 = new Asn1BerDecodeContext(buffer, _sLen1);
			IntHolder len0 = new IntHolder();

			// Tag 0/32/16 is a universal constructed SEQUENCE, which is the tag expected for
			// absentstate; the length found by the match is passed to its Decode.
			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				absentstate = new AsnAbsentState();
				absentstate.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Any element after absentstate is kept as extension data; a further SEQUENCE would be
			// a second absentstate and raises a sequence-order error.
			if (!_c1.Expired()) {
				Asn1Tag _t1 = buffer.PeekTag();
				if (_t1.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();

				while (!_c1.Expired()) {
				  extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && _sLen1 == Asn1.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the byte count, with absentstate handled after extElem1, the reverse of Decode's
		/// order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int _totalLen = 0, _seqLen;

			if (extElem1 != null) {
				_seqLen = extElem1.Encode(buffer, false);
				_totalLen += _seqLen;
			}

			_seqLen = absentstate.Encode(buffer, true);
			_totalLen += _seqLen;

			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totalLen);
			}

			return _totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (absentstate != null)
				absentstate.Print(_out, "absentstate", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/// <summary>
	/// Argument made of a UTF8String, two SEQUENCE components and an INTEGER, all required,
	/// followed by an optional AsnOptionalParameters and optional extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateMyAppointmentArgument : Asn1Type {
		public Asn1UTF8String u8sContactID;
		public SEQAppointmentList seqActualAppointments;
		public AsnAppointmentEntry asnNextAppointment;
		public Asn1Integer iPresenceState;
		/// <summary>
		/// Optional: Decode leaves it null when no further SEQUENCE follows the INTEGER, and Encode
		/// omits it when it is null.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;

		public AsnUpdateMyAppointmentArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyAppointmentArgument(Asn1UTF8String u8sContactID_,
				    SEQAppointmentList seqActualAppointments_,
				    AsnAppointmentEntry asnNextAppointment_,
				    Asn1Integer iPresenceState_,
				    AsnOptionalParameters optionalParams_) {
			u8sContactID = u8sContactID_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			iPresenceState = iPresenceState_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Leaves optionalParams null, so the encoded message carries no optional parameters.
		/// </summary>
		public AsnUpdateMyAppointmentArgument(Asn1UTF8String u8sContactID_,
				    SEQAppointmentList seqActualAppointments_,
				    AsnAppointmentEntry asnNextAppointment_,
				    Asn1Integer iPresenceState_) {
			u8sContactID = u8sContactID_;
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			iPresenceState = iPresenceState_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Takes a plain string and long and wraps them in Asn1UTF8String and Asn1Integer; the two
		/// list arguments are stored by reference as given.
		/// </summary>
		public AsnUpdateMyAppointmentArgument(String u8sContactID_,
				    SEQAppointmentList seqActualAppointments_,
				    AsnAppointmentEntry asnNextAppointment_,
				    long iPresenceState_,
				    AsnOptionalParameters optionalParams_) {
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			iPresenceState = new Asn1Integer(iPresenceState_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyAppointmentArgument(String u8sContactID_,
				    SEQAppointmentList seqActualAppointments_,
				    AsnAppointmentEntry asnNextAppointment_,
				    long iPresenceState_) {
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			seqActualAppointments = seqActualAppointments_;
			asnNextAppointment = asnNextAppointment_;
			iPresenceState = new Asn1Integer(iPresenceState_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Without this reset, decoding input that lacks optionalParams into a reused instance
		/// would keep the previous value.
		/// </summary>
		public void Init() {
			u8sContactID = null;
			seqActualAppointments = null;
			asnNextAppointment = null;
			iPresenceState = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {
			int _sLen1 = (explicitTagging) ?
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _c1 = new Asn1BerDecodeContext(buffer, _sLen1);
			IntHolder len0 = new IntHolder();

			// Tag id 12 is the universal UTF8String.
			if (_c1.MatchElemTag(0, 0, 12, len0)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Three components share the SEQUENCE tag 0/32/16, so only their position tells them
			// apart: the first SEQUENCE is seqActualAppointments, the second asnNextAppointment,
			// and a third one after the INTEGER is optionalParams.
			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				seqActualAppointments = new SEQAppointmentList();
				seqActualAppointments.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				asnNextAppointment = new AsnAppointmentEntry();
				asnNextAppointment.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Tag id 2 is the universal INTEGER. A missing INTEGER throws even though only the
			// optional SEQUENCE may follow it.
			if (_c1.MatchElemTag(0, 0, 2, len0)) {
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// No exception here: if the next element is not a SEQUENCE, optionalParams stays null
			// and decoding continues.
			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, len0.mValue);
			}

			// A remaining UTF8String, SEQUENCE or INTEGER repeats a known component type out of
			// place and is rejected. For example, a fourth SEQUENCE after optionalParams throws
			// Asn1SeqOrderException instead of being kept as extension data.
			if (!_c1.Expired()) {
				Asn1Tag _t1 = buffer.PeekTag();
				if (_t1.Equals(0, 0, 12)
				 || _t1.Equals(0, 32, 16)
				 || _t1.Equals(0, 0, 2))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();

				while (!_c1.Expired()) {
				  extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && _sLen1 == Asn1.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Handles the optional parts first when they are present, then the four required
		/// components from last to first. Each required field must be non-null, because it is
		/// dereferenced directly.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int _totalLen = 0, _seqLen;

			if (extElem1 != null) {
				_seqLen = extElem1.Encode(buffer, false);
				_totalLen += _seqLen;
			}

			if (optionalParams != null) {
				_seqLen = optionalParams.Encode(buffer, true);
				_totalLen += _seqLen;
			}

			_seqLen = iPresenceState.Encode(buffer, true);
			_totalLen += _seqLen;

			_seqLen = asnNextAppointment.Encode(buffer, true);
			_totalLen += _seqLen;

			_seqLen = seqActualAppointments.Encode(buffer, true);
			_totalLen += _seqLen;

			_seqLen = u8sContactID.Encode(buffer, true);
			_totalLen += _seqLen;

			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totalLen);
			}

			return _totalLen;
		}

		/// <summary>
		/// Prints components in declaration order, skipping nulls, so a partly decoded or partly
		/// built argument can still be dumped.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level+1);

			if (seqActualAppointments != null)
				seqActualAppointments.Print(_out, "seqActualAppointments", _level+1);

			if (asnNextAppointment != null)
				asnNextAppointment.Print(_out, "asnNextAppointment", _level+1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level+1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/// <summary>
	/// Adds no fields or coding of its own: the components, Decode and Encode come from
	/// AsnContactCallInformation. Each constructor forwards its arguments unchanged to the matching
	/// base constructor and then calls SetKey.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateMyCallInformationArgument : AsnContactCallInformation {

		public AsnUpdateMyCallInformationArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Full overload taking runtime types, including the redirecting number, remote contact and
		/// optional parameters.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(Asn1UTF8String u8sContactChangedId_,
				    Asn1Integer iPresenceState_,
				    Asn1UTF8String u8sConnectionID_,
				    Asn1UTF8String u8sLinePhoneNumber_,
				    Asn1UTF8String u8sCharging_,
				    Asn1Integer iCallState_,
				    Asn1Integer iDisconnectedReason_,
				    Asn1Integer iFeatures_,
				    Asn1Boolean bOutbound_,
				    Asn1Boolean bInternal_,
				    Asn1Boolean bPrivate_,
				    Asn1Integer iCallRecordingState_,
				    Asn1Boolean bConferenceCtlr_,
				    Asn1UTF8String u8sCurrentNumberSC_,
				    Asn1UTF8String pu8sRedirectingNumber_,
				    AsnNetDatabaseContact pRemoteContact_,
				    AsnOptionalParameters optionalParams_) : base(
				    u8sContactChangedId_, iPresenceState_, u8sConnectionID_, u8sLinePhoneNumber_, u8sCharging_, iCallState_, iDisconnectedReason_, iFeatures_, bOutbound_, bInternal_, bPrivate_, iCallRecordingState_, bConferenceCtlr_, u8sCurrentNumberSC_, pu8sRedirectingNumber_, pRemoteContact_, optionalParams_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

		}

		/// <summary>
		/// Shorter overload without the last three arguments of the full overload.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(Asn1UTF8String u8sContactChangedId_,
				    Asn1Integer iPresenceState_,
				    Asn1UTF8String u8sConnectionID_,
				    Asn1UTF8String u8sLinePhoneNumber_,
				    Asn1UTF8String u8sCharging_,
				    Asn1Integer iCallState_,
				    Asn1Integer iDisconnectedReason_,
				    Asn1Integer iFeatures_,
				    Asn1Boolean bOutbound_,
				    Asn1Boolean bInternal_,
				    Asn1Boolean bPrivate_,
				    Asn1Integer iCallRecordingState_,
				    Asn1Boolean bConferenceCtlr_,
				    Asn1UTF8String u8sCurrentNumberSC_) : base(
				    u8sContactChangedId_, iPresenceState_, u8sConnectionID_, u8sLinePhoneNumber_, u8sCharging_, iCallState_, iDisconnectedReason_, iFeatures_, bOutbound_, bInternal_, bPrivate_, iCallRecordingState_, bConferenceCtlr_, u8sCurrentNumberSC_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Same arguments as the full overload, but as plain string, long and bool values, which
		/// are handed to a base constructor taking those types.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(string u8sContactChangedId_,
				    long iPresenceState_,
				    string u8sConnectionID_,
				    string u8sLinePhoneNumber_,
				    string u8sCharging_,
				    long iCallState_,
				    long iDisconnectedReason_,
				    long iFeatures_,
				    bool bOutbound_,
				    bool bInternal_,
				    bool bPrivate_,
				    long iCallRecordingState_,
				    bool bConferenceCtlr_,
				    string u8sCurrentNumberSC_,
				    string pu8sRedirectingNumber_,
				    AsnNetDatabaseContact pRemoteContact_,
				    AsnOptionalParameters optionalParams_) : base(
				    u8sContactChangedId_, iPresenceState_, u8sConnectionID_, u8sLinePhoneNumber_, u8sCharging_, iCallState_, iDisconnectedReason_, iFeatures_, bOutbound_, bInternal_, bPrivate_, iCallRecordingState_, bConferenceCtlr_, u8sCurrentNumberSC_, pu8sRedirectingNumber_, pRemoteContact_, optionalParams_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);

		}

		/// <summary>
		/// Plain-value overload without the redirecting number, remote contact and optional
		/// parameters.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(string u8sContactChangedId_,
				    long iPresenceState_,
				    string u8sConnectionID_,
				    string u8sLinePhoneNumber_,
				    string u8sCharging_,
				    long iCallState_,
				    long iDisconnectedReason_,
				    long iFeatures_,
				    bool bOutbound_,
				    bool bInternal_,
				    bool bPrivate_,
				    long iCallRecordingState_,
				    bool bConferenceCtlr_,
				    string u8sCurrentNumberSC_) : base(
				    u8sContactChangedId_, iPresenceState_, u8sConnectionID_, u8sLinePhoneNumber_, u8sCharging_, iCallState_, iDisconnectedReason_, iFeatures_, bOutbound_, bInternal_, bPrivate_, iCallRecordingState_, bConferenceCtlr_, u8sCurrentNumberSC_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
	/// <summary>
	/// Argument made of one required AsnContact followed by optional extension elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateMyContactConfigurationArgument : Asn1Type {
		/// <summary>
		/// Required; Decode throws without it, and Encode dereferences it directly.
		/// </summary>
		public AsnContact contactChanged;
		public Asn1OpenExt extElem1;

		public AsnUpdateMyContactConfigurationArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyContactConfigurationArgument(AsnContact contactChanged_) {
			contactChanged = contactChanged_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			contactChanged = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {
			int _sLen1 = (explicitTagging) ?
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears contactChanged and extElem1 so nothing from a previous decode survives.
			Init();
			Asn1BerDecodeContext _c1 = new Asn1BerDecodeContext(buffer, _sLen1);
			IntHolder len0 = new IntHolder();

			// AsnContact is expected under the universal constructed SEQUENCE tag; if any other
			// element comes first, Asn1MissingRequiredException is thrown.
			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				contactChanged = new AsnContact();
				contactChanged.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// A second SEQUENCE after contactChanged is rejected as out of order; any other
			// element type is stored in extElem1 until the content is used up.
			if (!_c1.Expired()) {
				Asn1Tag _t1 = buffer.PeekTag();
				if (_t1.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();

				while (!_c1.Expired()) {
				  extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// The end-of-contents marker is read only for an indefinite length that this instance
			// opened itself.
			if (explicitTagging && _sLen1 == Asn1.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// The returned total counts extElem1 when present plus contactChanged, plus the SEQUENCE
		/// header only when explicitTagging is set.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int _totalLen = 0, _seqLen;

			if (extElem1 != null) {
				_seqLen = extElem1.Encode(buffer, false);
				_totalLen += _seqLen;
			}

			_seqLen = contactChanged.Encode(buffer, true);
			_totalLen += _seqLen;

			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totalLen);
			}

			return _totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (contactChanged != null)
				contactChanged.Print(_out, "contactChanged", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
	/// <summary>
	/// Argument made of one required AsnCustomNote followed by optional extension elements, decoded
	/// and encoded the same way as the other single-component arguments.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnUpdateMyCustomNoteArgument : Asn1Type {
		/// <summary>
		/// Required; must be set before Encode, and Decode throws when it is missing.
		/// </summary>
		public AsnCustomNote customnote;
		public Asn1OpenExt extElem1;

		public AsnUpdateMyCustomNoteArgument() {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyCustomNoteArgument(AsnCustomNote customnote_) {
			customnote = customnote_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			customnote = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
				      bool explicitTagging, int implicitLength) {
			int _sLen1 = (explicitTagging) ?
			  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _c1 = new Asn1BerDecodeContext(buffer, _sLen1);
			IntHolder len0 = new IntHolder();

			// A missing leading SEQUENCE raises Asn1MissingRequiredException, and customnote stays
			// null from Init.
			if (_c1.MatchElemTag(0, 32, 16, len0)) {
				customnote = new AsnCustomNote();
				customnote.Decode(buffer, true, len0.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);

			// Anything after customnote becomes extension data unless it is another SEQUENCE,
			// which would repeat the component and is rejected.
			if (!_c1.Expired()) {
				Asn1Tag _t1 = buffer.PeekTag();
				if (_t1.Equals(0, 32, 16))
					throw new Asn1SeqOrderException();

				extElem1 = new Asn1OpenExt();

				while (!_c1.Expired()) {
				  extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && _sLen1 == Asn1.INDEFINITE_LEN) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Writes extElem1 if present, then customnote with its own tag, then optionally the
		/// SEQUENCE header, and returns the summed byte count.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int _totalLen = 0, _seqLen;

			if (extElem1 != null) {
				_seqLen = extElem1.Encode(buffer, false);
				_totalLen += _seqLen;
			}

			_seqLen = customnote.Encode(buffer, true);
			_totalLen += _seqLen;

			if (explicitTagging) {
				_totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, _totalLen);
			}

			return _totalLen;
		}

		/// <summary>
		/// Indents customnote and extElem1 one level below the name line and closes with "}" at the
		/// caller's level.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (customnote != null)
				customnote.Print(_out, "customnote", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
