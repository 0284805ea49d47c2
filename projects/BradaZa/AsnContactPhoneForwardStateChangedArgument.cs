/*
 * Gives the line-forward-state notification argument a separate type name; it adds no fields or
 * logic of its own. All four constructors hand their values to the base constructor and then call
 * SetKey with the main key. They come in two pairs, one taking ASN.1 wrapper objects and one
 * taking plain strings and longs, each with and without optionalParams.
 */
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	using System;
	
	
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnContactPhoneForwardStateChangedArgument : AsnNotifyLineForwardStateArgument
	{
		public AsnContactPhoneForwardStateChangedArgument():base()
		{
			// SetKey runs after the base constructor has returned, so this is the last key set
			// while the object is built.
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactPhoneForwardStateChangedArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_):base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactPhoneForwardStateChangedArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_):base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// The plain values are passed to the base unconverted, so any wrapping into ASN.1 types
		/// happens there.
		/// </summary>
		public AsnContactPhoneForwardStateChangedArgument(System.String u8sContactID_, long iContactFeatureSet_, long iPresenceState_, System.String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_):base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnContactPhoneForwardStateChangedArgument(System.String u8sContactID_, long iContactFeatureSet_, long iPresenceState_, System.String u8sLinenumber_, AsnLineForwards seqLineForwards_):base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_)
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	}
}
