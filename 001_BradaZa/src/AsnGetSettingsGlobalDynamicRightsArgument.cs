/*
 * Shares the contact-ID argument layout and every coding method with its base class unchanged. The
 * three constructors only forward their input to the matching base constructor and then call
 * SetKey again with the key the base already set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsGlobalDynamicRightsArgument : AsnGetSettingsDynamicRightsArgument
{
    public AsnGetSettingsGlobalDynamicRightsArgument() : base()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsGlobalDynamicRightsArgument(Asn1UTF8String u8sContactID_)
        : base(u8sContactID_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsGlobalDynamicRightsArgument(System.String u8sContactID_)
        : base(u8sContactID_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
}
}
