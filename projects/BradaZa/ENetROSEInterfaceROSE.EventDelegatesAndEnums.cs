/*
 * Declares the handler signatures for notifications of the abstract partial ROSE interface class,
 * plus a set of ASN.1 ENUMERATED wrapper types for appointment, call, codec, digit-mode and
 * mail-attachment codes. Each delegate pairs the sender with one typed argument object. All the
 * enum classes follow one pattern. Both constructors set a runtime key taken from a shared values
 * class. Decode and Encode delegate to the runtime base type, with Encode writing the content
 * before an optional tag-and-length header. ToString and Print turn the stored integer into its
 * constant name for text output.
 */
using IxmeRen;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa

{
	/// <summary>
	/// Summary description for ENetROSEInterfaceROSE.
	/// </summary>
	public abstract partial class ENetROSEInterfaceROSE : IxmeRen.SnaccROSEBase
	{

		/// <summary>
		/// Every delegate in this class has the same (object sender, argument) shape: a subscriber
		/// receives the object that raised the notification plus one argument object of the listed
		/// type, so each handler works on a typed payload for its own operation.
		/// </summary>
		public delegate void asnTasksReload(object sender, AsnTasksReloadArgument argument);

		public delegate void asnUserSessionDestroyed(object sender, AsnUserSessionDestroyedArgument argument);

		public delegate void asnUpdateCallLocalContact(object sender, AsnUpdateCallLocalContactArgument argument);

		public delegate void asnMyUpdateConnectedClientList(object sender, AsnMyUpdateConnectedClientListArgument argument);

		public delegate void asnMyUpdateClientContent(object sender, AsnMyUpdateClientContentArgument argument);
		public delegate void asnUpdateMyContactConfiguration(object sender, AsnUpdateMyContactConfigurationArgument argument);

		public delegate void asnUpdateMyAppointment(object sender, AsnUpdateMyAppointmentArgument argument);

		public delegate void asnUpdateMyAbsentState(object sender, AsnUpdateMyAbsentStateArgument argument);

		public delegate void asnUpdateMyCustomNote(object sender, AsnUpdateMyCustomNoteArgument argument);

		public delegate void asnUpdateMyCallInformation(object sender, AsnUpdateMyCallInformationArgument argument);

		public delegate void asnUpdateMyPhoneForwardState(object sender, AsnUpdateMyPhoneForwardStateArgument argument);

		public delegate void asnUpdateJournal(object sender, AsnUpdateJournalArgument argument);
		public delegate void asnRetriggerFederationConnection(object sender, AsnRetriggerFederationConnectionArgument argument);

		public delegate void asnTransportKeepAlive(object sender, AsnTransportKeepAliveArgument argument);

		public delegate void asnTaskItemsAdded(object sender, AsnTaskItemsAddedArgument argument);

		public delegate void asnTaskItemsRemoved(object sender, AsnTaskItemsRemovedArgument argument);

		public delegate void asnTaskItemsModified(object sender, AsnTaskItemsModifiedArgument argument);

		public delegate void asnSendClientSideMail(object sender, AsnSendClientSideMailArgument argument);

		public delegate void asnSMSStatusNotify(object sender, AsnSMSStatusNotifyArgument argument);

		/// <summary>
		/// Unlike most delegates here, the argument is AsnPresenceState itself rather than a type
		/// whose name ends in Argument, so handlers read the state object directly.
		/// </summary>
		public delegate void asnPresenceStateChanged(object sender, AsnPresenceState argument);

		public delegate void asnUpdatePresence(object sender, AsnUpdatePresenceArgument argument);

		public delegate void asnRemovePresence(object sender, AsnRemovePresenceArgument argument);

		/// <summary>
		/// Like every delegate in this class it returns void, so a handler has no way to pass a
		/// result back through the invocation.
		/// </summary>
		public delegate void asnOperationComplete(object sender, AsnOperationCompleteArgument argument);

		public delegate void asnSetPreferredContactRef(object sender, AsnSetPreferredContactRefArgument argument);


		public delegate void asnRequestMyPresenceRightsChallenge(object sender, AsnRequestMyPresenceRightsChallengeArgument argument);

		public delegate void asnMyPresenceRightsChallenge(object sender, AsnMyPresenceRightsChallengeArgument argument);

		public delegate void asnResetMyPresenceRightsChallenges(object sender, AsnResetMyPresenceRightsChallengesArgument argument);

		public delegate void asnReloadAdministrativeMonitorContent(object sender, AsnReloadAdministrativeMonitorContentArgument argument);

		/// <summary>
		/// The argument type is AsnMgmtEUCWebServicesStatus, whose name does not share the
		/// delegate's stem; handlers must be written against that status type.
		/// </summary>
		public delegate void asnMgmtUpdateSoftwareStatusComputerChanged(object sender, AsnMgmtEUCWebServicesStatus argument);

		public delegate void asnMgmtUpgradeProgress(object sender, AsnMgmtUpgradeProgressArgument argument);

		public delegate void asnMgmtUserManagerConnectionStatusChanged(object sender, AsnMgmtUserManagerConnectionStatusChangedArgument argument);

		public delegate void asnRequestSTUNandTURN(object sender, AsnRequestSTUNandTURNArgument argument);
		public delegate void asnSTUNandTURNConfigChanged(object sender, AsnSTUNandTURNConfigChangedArgument argument);
		public delegate void asnWebServiceStatus(object sender, AsnWebServiceStatusArgument argument);

		public delegate void asnWebServiceCapabilitiesChanged(object sender, AsnWebServiceCapabilitiesChangedArgument argument);

		public delegate void asnRemoteInvokeComplete(object sender, AsnRemoteInvokeCompleteArgument argument);

		public delegate void asnSettingsDynamicRightsChanged(object sender, AsnSettingsDynamicRightsChangedArgument argument);

		public delegate void asnSettingsDynamicGroupRightsChanged(object sender, AsnSettingsDynamicGroupRightsChangedArgument argument);

		public delegate void asnSettingsGlobalDynamicRightsChanged(object sender, AsnSettingsGlobalDynamicRightsChangedArgument argument);

		public delegate void asnUserStatusManagerOnUserStates(object sender, AsnUserStatusManagerOnUserStatesArgument argument);

		public delegate void asnUpdateServerBasedClientSettings(object sender, AsnUpdateServerBasedClientSettingsArgument argument);

		public delegate void asnUCSCapabilitiesChanged(object sender, AsnUCSCapabilitiesChangedArgument argument);


	}

	/// <summary>
	/// Class EnumAppointmentImportance
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumAppointmentImportance : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// These are the wire values, running 0 to 2 with no gaps; ToString knows only these three,
		/// so a decoded 3 prints as UNDEFINED.
		/// </summary>
		public const int eAPPOINTMENTIMPORTANCELESS				= 0;
		public const int eAPPOINTMENTIMPORTANCENORMAL				= 1;
		public const int eAPPOINTMENTIMPORTANCEURGENT				= 2;
		
		/// <summary>
		/// Both constructors pass the same _rtkey of the appointments values class to SetKey, so an
		/// instance is set up alike whether it is built empty or from a known value; changing one
		/// constructor without the other would make the two paths differ.
		/// </summary>
		public EnumAppointmentImportance()
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		/// <summary>
		/// Hands value_ to the base constructor first and then sets the key; this constructor does
		/// not check value_ against the constants, and an unlisted int will print as UNDEFINED.
		/// </summary>
		public EnumAppointmentImportance(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		/// <summary>
		/// Forwards all three arguments unchanged, so tag and length handling on decode is exactly
		/// that of the base ENUMERATED type.
		/// </summary>
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		/// <summary>
		/// Returns the total bytes written: the content length from the base encoder plus, only
		/// when explicitTagging is true, the size of the tag-and-length header.
		/// </summary>
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			// The base is always called with tagging off so that it writes only the content; the
			// header comes afterwards because its length field needs the content size already held
			// in encodedLength.
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				// Example: if the content takes 1 byte and the header 2, encodedLength goes from 1
				// to 3 and 3 is returned; with explicitTagging false the method returns 1.
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			// Casts the stored mValue to int so the switch can compare it with the int constants.
			int val = ((int) mValue);
			
			switch (val){
			case eAPPOINTMENTIMPORTANCELESS: return "eAPPOINTMENTIMPORTANCELESS";
			case eAPPOINTMENTIMPORTANCENORMAL: return "eAPPOINTMENTIMPORTANCENORMAL";
			case eAPPOINTMENTIMPORTANCEURGENT: return "eAPPOINTMENTIMPORTANCEURGENT";
			// Any value not listed above, including negatives, yields the fixed text UNDEFINED
			// instead of throwing, so ToString and Print do not fail on an unknown code.
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			// Indents by _level through the base helper, then writes one line of the form name =
			// CONSTANTNAME; for example _varName "importance" with value 1 gives importance =
			// eAPPOINTMENTIMPORTANCENORMAL.
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumAppointmentSensitivity
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumAppointmentSensitivity : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Four contiguous codes 0 to 3; a value of 3 prints as
		/// eAPPOINTMENTSENSITIVITYCONFIDENTIAL, while 4 prints as UNDEFINED.
		/// </summary>
		public const int eAPPOINTMENTSENSITIVITYNORMAL			= 0;
		public const int eAPPOINTMENTSENSITIVITYPERSONAL			= 1;
		public const int eAPPOINTMENTSENSITIVITYPRIVATE			= 2;
		public const int eAPPOINTMENTSENSITIVITYCONFIDENTIAL		= 3;
		
		public EnumAppointmentSensitivity()
		{
			// Uses the same appointments key as EnumAppointmentImportance and
			// EnumAppointmentState, so the three appointment enums share one values class.
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		public EnumAppointmentSensitivity(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			// Content first and header second, as in every enum type here; a caller that needs the
			// bare value passes explicitTagging false and gets only the base encoding length.
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eAPPOINTMENTSENSITIVITYNORMAL: return "eAPPOINTMENTSENSITIVITYNORMAL";
			case eAPPOINTMENTSENSITIVITYPERSONAL: return "eAPPOINTMENTSENSITIVITYPERSONAL";
			case eAPPOINTMENTSENSITIVITYPRIVATE: return "eAPPOINTMENTSENSITIVITYPRIVATE";
			case eAPPOINTMENTSENSITIVITYCONFIDENTIAL: return "eAPPOINTMENTSENSITIVITYCONFIDENTIAL";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumAppointmentState
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumAppointmentState : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Codes 0 to 3 with no gaps; ToString returns eAPPOINTMENTSTATUSBUSY for 2 and UNDEFINED
		/// for anything outside 0 to 3.
		/// </summary>
		public const int eAPPOINTMENTSTATUSFREE					= 0;
		public const int eAPPOINTMENTSTATUSTENTATIVE				= 1;
		public const int eAPPOINTMENTSTATUSBUSY					= 2;
		public const int eAPPOINTMENTSTATUSOUTOFOFFICE			= 3;
		
		public EnumAppointmentState()
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		public EnumAppointmentState(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AppointmentsCommonValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eAPPOINTMENTSTATUSFREE: return "eAPPOINTMENTSTATUSFREE";
			case eAPPOINTMENTSTATUSTENTATIVE: return "eAPPOINTMENTSTATUSTENTATIVE";
			case eAPPOINTMENTSTATUSBUSY: return "eAPPOINTMENTSTATUSBUSY";
			case eAPPOINTMENTSTATUSOUTOFOFFICE: return "eAPPOINTMENTSTATUSOUTOFOFFICE";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCallDisconnectedReason
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCallDisconnectedReason : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Five contiguous reason codes 0 to 4; the unknown reason is the real code 0, which is
		/// distinct from the UNDEFINED text that ToString returns for codes outside 0 to 4.
		/// </summary>
		public const int eDISCONNECTEDREASONUNKNOWN				= 0;
		public const int eDISCONNECTEDREASONUNCONNECTED			= 1;
		public const int eDISCONNECTEDREASONBUSY					= 2;
		public const int eDISCONNECTEDREASONREDIRECTEDUNKNOWN	= 3;
		public const int eDISCONNECTEDREASONREDIRECTEDBYLINEOWNER	= 4;
		
		public EnumCallDisconnectedReason()
		{
			// This type, EnumCallRecordingState, EnumCallState, EnumCallType and
			// EnumEMailAttachmentEncoding take their key from the main values class rather than
			// the appointments one.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumCallDisconnectedReason(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eDISCONNECTEDREASONUNKNOWN: return "eDISCONNECTEDREASONUNKNOWN";
			case eDISCONNECTEDREASONUNCONNECTED: return "eDISCONNECTEDREASONUNCONNECTED";
			case eDISCONNECTEDREASONBUSY: return "eDISCONNECTEDREASONBUSY";
			case eDISCONNECTEDREASONREDIRECTEDUNKNOWN: return "eDISCONNECTEDREASONREDIRECTEDUNKNOWN";
			case eDISCONNECTEDREASONREDIRECTEDBYLINEOWNER: return "eDISCONNECTEDREASONREDIRECTEDBYLINEOWNER";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCallFeatures
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCallFeatures : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Apart from 0 for none, each code is a single bit (1, 2, 4, 16, 32 and so on up to
		/// 33554432), so features can be combined with bitwise OR, but ToString matches only exact
		/// single values.
		/// </summary>
		public const int eCFEATURENONE							= 0;
		public const int eCFEATUREANSWER							= 1;
		public const int eCFEATUREMAKECALL						= 2;
		public const int eCFEATURECOMPLETECALL					= 4;
		public const int eCFEATUREMERGECALLS						= 16;
		public const int eCFEATUREHANGUP							= 32;
		public const int eCFEATUREBLINDTRANSFER					= 256;
		public const int eCFEATUREREDIRECT						= 512;
		public const int eCFEATUREMAYBEPICKUPED					= 1024;
		public const int eCFEATURESWAPHOLD						= 4096;
		public const int eCFEATUREHOLD							= 8192;
		public const int eCFEATUREUNHOLD							= 16384;
		public const int eCFEATURECONFERENCESTARTEU				= 65536;
		public const int eCFEATURECONFERENCEADDPARTY				= 131072;
		public const int eCFEATURECONFERENCESTARTUSA				= 262144;
		public const int eCFEATUREGENERATETONE					= 1048576;
		public const int eCFEATUREDIALDIGITS						= 2097152;
		public const int eCFEATURESTARTCALLRECORD				= 16777216;
		public const int eCFEATURESTOPCALLRECORD					= 33554432;
		
		/// <summary>
		/// This type and EnumCtiDigitMode are the two enums here keyed from the CTI values class.
		/// </summary>
		public EnumCallFeatures()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public EnumCallFeatures(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			// A combined value is not split into parts: answer plus hang-up is 1 | 32 = 33, which
			// matches no case and prints as UNDEFINED, so code that needs individual features must
			// test bits such as value & eCFEATUREHANGUP itself.
			switch (val){
			case eCFEATURENONE: return "eCFEATURENONE";
			case eCFEATUREANSWER: return "eCFEATUREANSWER";
			case eCFEATUREMAKECALL: return "eCFEATUREMAKECALL";
			case eCFEATURECOMPLETECALL: return "eCFEATURECOMPLETECALL";
			case eCFEATUREMERGECALLS: return "eCFEATUREMERGECALLS";
			case eCFEATUREHANGUP: return "eCFEATUREHANGUP";
			case eCFEATUREBLINDTRANSFER: return "eCFEATUREBLINDTRANSFER";
			case eCFEATUREREDIRECT: return "eCFEATUREREDIRECT";
			case eCFEATUREMAYBEPICKUPED: return "eCFEATUREMAYBEPICKUPED";
			case eCFEATURESWAPHOLD: return "eCFEATURESWAPHOLD";
			case eCFEATUREHOLD: return "eCFEATUREHOLD";
			case eCFEATUREUNHOLD: return "eCFEATUREUNHOLD";
			case eCFEATURECONFERENCESTARTEU: return "eCFEATURECONFERENCESTARTEU";
			case eCFEATURECONFERENCEADDPARTY: return "eCFEATURECONFERENCEADDPARTY";
			case eCFEATURECONFERENCESTARTUSA: return "eCFEATURECONFERENCESTARTUSA";
			case eCFEATUREGENERATETONE: return "eCFEATUREGENERATETONE";
			case eCFEATUREDIALDIGITS: return "eCFEATUREDIALDIGITS";
			case eCFEATURESTARTCALLRECORD: return "eCFEATURESTARTCALLRECORD";
			case eCFEATURESTOPCALLRECORD: return "eCFEATURESTOPCALLRECORD";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCallRecordingState
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCallRecordingState : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Five contiguous codes 0 to 4; ToString returns each constant's name spelled exactly as
		/// declared, so any text comparison against its output must use those spellings.
		/// </summary>
		public const int eNOCALLRECODRING						= 0;
		public const int eCALLRECORDERCALL						= 1;
		public const int eCALLRECORDINGMEMBER					= 2;
		public const int eWASCALLRECORDERCALL					= 3;
		public const int eWASCALLRECORDINGMEMBER					= 4;
		
		public EnumCallRecordingState()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumCallRecordingState(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eNOCALLRECODRING: return "eNOCALLRECODRING";
			case eCALLRECORDERCALL: return "eCALLRECORDERCALL";
			case eCALLRECORDINGMEMBER: return "eCALLRECORDINGMEMBER";
			case eWASCALLRECORDERCALL: return "eWASCALLRECORDERCALL";
			case eWASCALLRECORDINGMEMBER: return "eWASCALLRECORDINGMEMBER";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCallState
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCallState : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Apart from 0 and 1, each state code is a distinct power of two from 2 to 512, so states
		/// can sit together in one bit mask without overlapping.
		/// </summary>
		public const int eCALLSTATEUNKNOWN						= 0;
		public const int eCALLSTATEDESTROYED						= 1;
		public const int eCALLSTATEOFFERING						= 2;
		public const int eCALLSTATEDIALING						= 4;
		public const int eCALLSTATERINGBACK						= 8;
		public const int eCALLSTATEBUSY							= 16;
		public const int eCALLSTATECONNECTED						= 32;
		public const int eCALLSTATECONFERENCED					= 64;
		public const int eCALLSTATEHOLD							= 128;
		public const int eCALLSTATEDISCONNECTED					= 256;
		public const int eCALLSTATEPREPARECALL					= 512;
		
		public EnumCallState()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumCallState(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			// As with EnumCallFeatures, only exact single values match: a mask holding connected
			// and hold, 32 | 128 = 160, prints as UNDEFINED.
			switch (val){
			case eCALLSTATEUNKNOWN: return "eCALLSTATEUNKNOWN";
			case eCALLSTATEDESTROYED: return "eCALLSTATEDESTROYED";
			case eCALLSTATEOFFERING: return "eCALLSTATEOFFERING";
			case eCALLSTATEDIALING: return "eCALLSTATEDIALING";
			case eCALLSTATERINGBACK: return "eCALLSTATERINGBACK";
			case eCALLSTATEBUSY: return "eCALLSTATEBUSY";
			case eCALLSTATECONNECTED: return "eCALLSTATECONNECTED";
			case eCALLSTATECONFERENCED: return "eCALLSTATECONFERENCED";
			case eCALLSTATEHOLD: return "eCALLSTATEHOLD";
			case eCALLSTATEDISCONNECTED: return "eCALLSTATEDISCONNECTED";
			case eCALLSTATEPREPARECALL: return "eCALLSTATEPREPARECALL";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCallType
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCallType : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Seven contiguous codes 0 to 6; the two pending conference variants are 5 and 6, numbered
		/// after the member code 4.
		/// </summary>
		public const int eCALLTYPENORMAL						= 0;
		public const int eCALLTYPECONSULT						= 1;
		public const int eCALLTYPECONFERENCECONTROLER			= 2;
		public const int eCALLTYPECALLBACK						= 3;
		public const int eCALLTYPECONFERENCEMEMBER				= 4;
		public const int eCALLTYPECONFERENCECONTROLERPENDING		= 5;
		public const int eCALLTYPECONFERENCEMEMBERPENDING		= 6;
		
		public EnumCallType()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumCallType(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eCALLTYPENORMAL: return "eCALLTYPENORMAL";
			case eCALLTYPECONSULT: return "eCALLTYPECONSULT";
			case eCALLTYPECONFERENCECONTROLER: return "eCALLTYPECONFERENCECONTROLER";
			case eCALLTYPECALLBACK: return "eCALLTYPECALLBACK";
			case eCALLTYPECONFERENCEMEMBER: return "eCALLTYPECONFERENCEMEMBER";
			case eCALLTYPECONFERENCECONTROLERPENDING: return "eCALLTYPECONFERENCECONTROLERPENDING";
			case eCALLTYPECONFERENCEMEMBERPENDING: return "eCALLTYPECONFERENCEMEMBERPENDING";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCodecType
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCodecType : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		//http://en.wikipedia.org/wiki/RTP_audio_video_profile
		public const int ePCMU					= 0;
		/// <summary>
		/// Together with ePCMU = 0 above, the codes are sparse (0, 8, 9, 18, 96, 101, 110 to 113,
		/// 200, 264), so a value in a gap, such as 97 or 114, has no constant and prints as
		/// UNDEFINED.
		/// </summary>
		public const int ePCMA					= 8;
		public const int eG722					= 9; //http://en.wikipedia.org/wiki/G.722
		public const int eG729					= 18;
		public const int eOPUS 					= 96;
		public const int eTELEPHONE_EVENT		= 101; //http://www.rfc-editor.org/rfc/rfc4733.txt
		public const int eG726_16				= 110;//http://www.voip-info.org/wiki/view/G.726
		public const int eG726_24				= 111;//http://www.voip-info.org/wiki/view/G.726
		public const int eG726_32				= 112;//http://www.voip-info.org/wiki/view/G.726
		public const int eG726_40				= 113;//http://www.voip-info.org/wiki/view/G.726
		public const int eVP8					= 200; //http://www.webmproject.org/
		public const int eH264					= 264;	//http://en.wikipedia.org/wiki/H.264/MPEG-4_AVC
		
		public EnumCodecType()
		{
			// Keyed from the AV values class, unlike the call and appointment enums.
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		public EnumCodecType(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			// The switch lists each declared constant by hand, so a codec constant added without a
			// matching case here would print as UNDEFINED.
			switch (val){
			case ePCMU: return "ePCMU";
			case ePCMA: return "ePCMA";
			case eG722: return "eG722";
			case eG729: return "eG729";
			case eOPUS: return "eOPUS";
			case eTELEPHONE_EVENT: return "eTELEPHONE_EVENT";
			case eG726_16: return "eG726_16";
			case eG726_24: return "eG726_24";
			case eG726_32: return "eG726_32";
			case eG726_40: return "eG726_40";
			case eVP8: return "eVP8";
			case eH264: return "eH264";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// Class EnumCtiDigitMode
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumCtiDigitMode : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Codes 0, 1, 2 and 4 with no constant for 3, so a decoded 3 prints as UNDEFINED, as does
		/// the combination DTMF plus DTMF end, 2 | 4 = 6.
		/// </summary>
		public const int eLINEDIGITMODESERVERDECIDE				= 0;
		public const int eLINEDIGITMODEPULSE						= 1;
		public const int eLINEDIGITMODEDTMF						= 2;
		public const int eLINEDIGITMODEDTMFEND					= 4;
		
		public EnumCtiDigitMode()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public EnumCtiDigitMode(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eLINEDIGITMODESERVERDECIDE: return "eLINEDIGITMODESERVERDECIDE";
			case eLINEDIGITMODEPULSE: return "eLINEDIGITMODEPULSE";
			case eLINEDIGITMODEDTMF: return "eLINEDIGITMODEDTMF";
			case eLINEDIGITMODEDTMFEND: return "eLINEDIGITMODEDTMFEND";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
	
	
	/// <summary>
	/// Class EnumEMailAttachmentEncoding
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class EnumEMailAttachmentEncoding : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		
		/// <summary>
		/// Eight contiguous codes 0 to 7; the unknown encoding 0 and the binary encoding 7 both
		/// print by name, while 8 and above print as UNDEFINED.
		/// </summary>
		public const int eEncodingUnknown						= 0;
		public const int eEncodingTXTUTF8						= 1;
		public const int eEncodingTXTUNICODE						= 2;
		public const int eEncodingTXTANSI						= 3;
		public const int eEncodingVCF							= 4;
		public const int eEncodingWAV							= 5;
		public const int eEncodingMP3							= 6;
		public const int eEncodingBinary							= 7;
		
		public EnumEMailAttachmentEncoding()
		{
			// Keyed from the main values class, like the call enums above.
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public EnumEMailAttachmentEncoding(int value_)
		 : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		override public void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		override public int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			encodedLength += base.Encode(buffer, false);
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(_TAG, encodedLength);
			}
			return encodedLength;
		}
		override public string ToString()
		{
			int val = ((int) mValue);
			
			switch (val){
			case eEncodingUnknown: return "eEncodingUnknown";
			case eEncodingTXTUTF8: return "eEncodingTXTUTF8";
			case eEncodingTXTUNICODE: return "eEncodingTXTUNICODE";
			case eEncodingTXTANSI: return "eEncodingTXTANSI";
			case eEncodingVCF: return "eEncodingVCF";
			case eEncodingWAV: return "eEncodingWAV";
			case eEncodingMP3: return "eEncodingMP3";
			case eEncodingBinary: return "eEncodingBinary";
			default: return "UNDEFINED";
			}
		}
		override public void Print(System.IO.TextWriter _out, string _varName
			, int _level)
		{
			// Same output format as every Print here: the indent for _level, then for example
			// attachment = eEncodingMP3 when the value is 6.
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}
	}
}
