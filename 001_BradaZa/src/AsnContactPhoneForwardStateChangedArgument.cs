/*
 * Gives the line-forward-state notification argument a type of its own that adds no fields, so
 * decoding, encoding and printing come from its base classes. Each of the four constructors passes
 * its values straight to the base and then sets the runtime key.
 */
using Com.Garlabex.Asn1.Runtime;
using System;

namespace BradaZa
{
	// ************************************
	// AsnContactPhoneForwardStateChangedArgument
	// ************************************
	public class AsnContactPhoneForwardStateChangedArgument : AsnNotifyLineForwardStateArgument
	{
		
		public AsnContactPhoneForwardStateChangedArgument () {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		/// <summary>
		/// This pair takes values already wrapped as ASN.1 objects; the second constructor leaves
		/// out optionalParams.
		/// </summary>
		public AsnContactPhoneForwardStateChangedArgument (Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_) : base (u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		public AsnContactPhoneForwardStateChangedArgument (Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_) : base (u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		/// <summary>
		/// This pair takes plain strings and Int64 values and hands them to the base as given; the
		/// second constructor again leaves out optionalParams.
		/// </summary>
		public AsnContactPhoneForwardStateChangedArgument (String u8sContactID_, Int64 iContactFeatureSet_, Int64 iPresenceState_, String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_) : base (u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
			
		public AsnContactPhoneForwardStateChangedArgument (String u8sContactID_, Int64 iContactFeatureSet_, Int64 iPresenceState_, String u8sLinenumber_, AsnLineForwards seqLineForwards_) : base (u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_) {
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
