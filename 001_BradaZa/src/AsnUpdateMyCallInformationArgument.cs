/*
 * Declares the argument for updating the caller's own call information as a subtype of
 * AsnContactCallInformation that adds no fields, so encoding, decoding and printing all come from
 * that base. Each of its four constructors passes its arguments to a base constructor unchanged
 * and then calls SetKey with the main protocol key. Two constructors take runtime ASN.1 objects
 * and two take plain strings, numbers and booleans. In each pair, one form passes all seventeen
 * values, while the other stops at u8sCurrentNumberSC_ and omits the redirecting number, remote
 * contact and optional parameters.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;


	// 
	// Definition of a SEQUENCE EXTENDS AsnContactCallInformation
	// CLR type for a SEQUENCE with explicit tagging
	// 
	public class AsnUpdateMyCallInformationArgument : AsnContactCallInformation
	{

		/// <summary>
		/// SetKey runs after the base constructor returns, so the key set here is the one in force
		/// once construction ends. The same holds for every constructor below.
		/// </summary>
		public AsnUpdateMyCallInformationArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Full form taking already-built ASN.1 values. Every argument reaches the base in the same
		/// position, so the parameter order here must match the base constructor's.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(	Asn1UTF8String u8sContactChangedId_,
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
												AsnOptionalParameters optionalParams_) : base(u8sContactChangedId_,
												iPresenceState_,
												u8sConnectionID_,
												u8sLinePhoneNumber_,
												u8sCharging_,
												iCallState_,
												iDisconnectedReason_,
												iFeatures_,
												bOutbound_,
												bInternal_,
												bPrivate_,
												iCallRecordingState_,
												bConferenceCtlr_,
												u8sCurrentNumberSC_,
												pu8sRedirectingNumber_,
												pRemoteContact_,
												optionalParams_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Passes only the first fourteen values; the redirecting number, remote contact and
		/// optional parameters are not handed to the base.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(	Asn1UTF8String u8sContactChangedId_,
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
												// EXTENSION ADDITIONS
												Asn1UTF8String u8sCurrentNumberSC_
												) : base(u8sContactChangedId_,
												iPresenceState_,
												u8sConnectionID_,
												u8sLinePhoneNumber_,
												u8sCharging_,
												iCallState_,
												iDisconnectedReason_,
												iFeatures_,
												bOutbound_,
												bInternal_,
												bPrivate_,
												iCallRecordingState_,
												bConferenceCtlr_,
												u8sCurrentNumberSC_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Plain-value form of the full constructor: the strings, longs and bools go to the base's
		/// matching overload in the same order, and any wrapping into ASN.1 objects happens there.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(	String u8sContactChangedId_,
												long iPresenceState_,
												String u8sConnectionID_,
												String u8sLinePhoneNumber_,
												String u8sCharging_,
												long iCallState_,
												long iDisconnectedReason_,
												long iFeatures_,
												bool bOutbound_,
												bool bInternal_,
												bool bPrivate_,
												long iCallRecordingState_,
												bool bConferenceCtlr_,
												String u8sCurrentNumberSC_,
												String pu8sRedirectingNumber_,
												AsnNetDatabaseContact pRemoteContact_,
												AsnOptionalParameters optionalParams_) : base(u8sContactChangedId_,
												iPresenceState_,
												u8sConnectionID_,
												u8sLinePhoneNumber_,
												u8sCharging_,
												iCallState_,
												iDisconnectedReason_,
												iFeatures_,
												bOutbound_,
												bInternal_,
												bPrivate_,
												iCallRecordingState_,
												bConferenceCtlr_,
												u8sCurrentNumberSC_,
												pu8sRedirectingNumber_,
												pRemoteContact_,
												optionalParams_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Plain-value form of the shorter constructor, which also stops at u8sCurrentNumberSC_.
		/// </summary>
		public AsnUpdateMyCallInformationArgument(	String u8sContactChangedId_,
												long iPresenceState_,
												String u8sConnectionID_,
												String u8sLinePhoneNumber_,
												String u8sCharging_,
												long iCallState_,
												long iDisconnectedReason_,
												long iFeatures_,
												bool bOutbound_,
												bool bInternal_,
												bool bPrivate_,
												long iCallRecordingState_,
												bool bConferenceCtlr_,
												// EXTENSION ADDITIONS
												String u8sCurrentNumberSC_
												) : base(u8sContactChangedId_,
												iPresenceState_,
												u8sConnectionID_,
												u8sLinePhoneNumber_,
												u8sCharging_,
												iCallState_,
												iDisconnectedReason_,
												iFeatures_,
												bOutbound_,
												bInternal_,
												bPrivate_,
												iCallRecordingState_,
												bConferenceCtlr_,
												u8sCurrentNumberSC_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
