/*
 * Declares the argument for updating the caller's own phone forwarding state as a subtype of
 * AsnNotifyLineForwardStateArgument with no fields of its own, so its wire format and printing are
 * those of the base. Each of its four constructors hands its arguments to a base constructor in
 * the same order and then calls SetKey with the main protocol key. The object and plain-value
 * forms each come with and without optionalParams_.
 */
namespace BradaZa
{
    using Com.Garlabex.Asn1.Runtime;
    using System;


	// 
	// Definition of a SEQUENCE EXTENDS AsnNotifyLineForwardStateArgument
	// CLR type for a SEQUENCE with explicit tagging
	// 
	public class AsnUpdateMyPhoneForwardStateArgument : AsnNotifyLineForwardStateArgument
	{

		public AsnUpdateMyPhoneForwardStateArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnUpdateMyPhoneForwardStateArgument(	Asn1UTF8String u8sContactID_,
												Asn1Integer iContactFeatureSet_,
												Asn1Integer iPresenceState_,
												Asn1UTF8String u8sLinenumber_,
												AsnLineForwards seqLineForwards_,
												AsnOptionalParameters optionalParams_) : base(u8sContactID_,
												iContactFeatureSet_,
												iPresenceState_,
												u8sLinenumber_,
												seqLineForwards_,
												optionalParams_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Without optionalParams_, the five values go to the base's five-argument constructor.
		/// </summary>
		public AsnUpdateMyPhoneForwardStateArgument(	Asn1UTF8String u8sContactID_,
												Asn1Integer iContactFeatureSet_,
												Asn1Integer iPresenceState_,
												Asn1UTF8String u8sLinenumber_,
												AsnLineForwards seqLineForwards_) : base(u8sContactID_,
												iContactFeatureSet_,
												iPresenceState_,
												u8sLinenumber_,
												seqLineForwards_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Takes plain string and long values; any wrapping into ASN.1 objects is left to the base
		/// constructor.
		/// </summary>
		public AsnUpdateMyPhoneForwardStateArgument(	String u8sContactID_,
												long iContactFeatureSet_,
												long iPresenceState_,
												String u8sLinenumber_,
												AsnLineForwards seqLineForwards_,
												AsnOptionalParameters optionalParams_) : base(u8sContactID_,
												iContactFeatureSet_,
												iPresenceState_,
												u8sLinenumber_,
												seqLineForwards_,
												optionalParams_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// The plain-value counterpart without optionalParams_.
		/// </summary>
		public AsnUpdateMyPhoneForwardStateArgument(	String u8sContactID_,
												long iContactFeatureSet_,
												long iPresenceState_,
												String u8sLinenumber_,
												AsnLineForwards seqLineForwards_) : base(u8sContactID_,
												iContactFeatureSet_,
												iPresenceState_,
												u8sLinenumber_,
												seqLineForwards_)
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
