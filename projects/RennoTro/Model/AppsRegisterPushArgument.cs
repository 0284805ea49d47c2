/*
 * Carries the data for registering or unregistering a device for push notifications, and converts
 * it to and from the ASN.1 message type AsnAppsRegisterPushArgument. The internal constructor
 * reads an incoming ASN.1 object into the plain public fields. GetAsnObject builds a new ASN.1
 * object from those fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

using NLog;

namespace RennoTro.Model
{
    public class AppsRegisterPushArgument : ICloneable
    {

        public long           lRegisterType;             // E_REGISTER_TYPE         iRegisterType;
        public bool           bPushEnabled 
        {
            // The getter is true only when lRegisterType is exactly 1, so a value such as 2 reads
            // as false; the setter writes only 1 or 0.
            get => (lRegisterType == 1);
            set => lRegisterType = value ? 1 : 0;
        }

        public string     sDeviceId;     // AsnUtf8String
        public string     sPushChannelId;    // AsnUtf8String
        public string     sPushId;       // AsnUtf8String

        public AppsRegisterPushArgument()
        {
        }

        // internal(RennoTro.CTIServerConnection) -> External
        internal AppsRegisterPushArgument(AsnAppsRegisterPushArgument asnArgument)
        {
			// The ASN.1 integer is copied as is, so register types other than 0 or 1 survive the
			// round trip through GetAsnObject.
			lRegisterType = asnArgument.iRegisterType.mValue;
            sDeviceId = IxmeRen.Common.Asn1ToString(asnArgument.u8sDeviceID);
            sPushChannelId = IxmeRen.Common.Asn1ToString(asnArgument.u8sPushChannelID);
            sPushId = IxmeRen.Common.Asn1ToString(asnArgument.u8sPushID);
        }

        // External -> internal(RennoTro.CTIServerConnection)
        internal AsnAppsRegisterPushArgument GetAsnObject()
        {
            return new AsnAppsRegisterPushArgument   
            {  
                iRegisterType = new Asn1Integer(lRegisterType),
                u8sDeviceID = IxmeRen.Common.EnsureAsn1String(sDeviceId),
                u8sPushChannelID = IxmeRen.Common.EnsureAsn1String(sPushChannelId),
                u8sPushID = IxmeRen.Common.EnsureAsn1String(sPushId)
            };
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the same string references as the
            // original.
            return (AppsRegisterPushArgument)this.MemberwiseClone();
        }
    }
}
