/*
 * Defines a message type that adds no fields of its own to AsnNotifyLineForwardStateArgument, so
 * encoding, decoding and printing all come from that base class. Each constructor passes its
 * arguments unchanged to the base constructor of the same shape. It then calls SetKey with the
 * _UC_Server_Access_Protocol_MainValues key, which runs only after the base constructor has
 * finished.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnUpdateMyPhoneForwardStateArgument : AsnNotifyLineForwardStateArgument
    {
        public AsnUpdateMyPhoneForwardStateArgument() {SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public AsnUpdateMyPhoneForwardStateArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_) : base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_) { SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        /// <summary>
        /// This overload matches the one above but leaves out optionalParams_ and calls the
        /// five-argument base constructor.
        /// </summary>
        public AsnUpdateMyPhoneForwardStateArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_) : base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_) { SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        /// <summary>
        /// These overloads take plain string and long values and hand them to the base constructors
        /// that accept those types.
        /// </summary>
        public AsnUpdateMyPhoneForwardStateArgument(string u8sContactID_, long iContactFeatureSet_, long iPresenceState_, string u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_) : base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_, optionalParams_) { SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
        public AsnUpdateMyPhoneForwardStateArgument(string u8sContactID_, long iContactFeatureSet_, long iPresenceState_, string u8sLinenumber_, AsnLineForwards seqLineForwards_) : base(u8sContactID_, iContactFeatureSet_, iPresenceState_, u8sLinenumber_, seqLineForwards_) { SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);}
    }
}
