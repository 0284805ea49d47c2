/*
 * Adds no fields or coding of its own: it inherits the contact-ID argument layout, Decode, Encode
 * and Print, and each constructor forwards its input to the matching base constructor before
 * repeating the SetKey call the base already makes.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsDynamicGroupRightsArgument : AsnGetSettingsDynamicRightsArgument
{
    public AsnGetSettingsDynamicGroupRightsArgument() : base()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicGroupRightsArgument
        (Asn1UTF8String u8sContactID_)
        : base(u8sContactID_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicGroupRightsArgument(System.String u8sContactID_)
        : base(u8sContactID_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
}
}
