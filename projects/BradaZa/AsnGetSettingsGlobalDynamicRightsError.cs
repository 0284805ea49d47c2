/*
 * Defines a subclass of AsnGetSettingsDynamicRightsError that adds no fields and overrides
 * nothing, so its encoding, decoding and printing all come from the base type. Each constructor
 * passes its arguments unchanged to the matching base constructor and then calls SetKey with
 * _UC_Server_Access_Protocol_MainValues._rtkey.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnGetSettingsGlobalDynamicRightsError : AsnGetSettingsDynamicRightsError {

    public AsnGetSettingsGlobalDynamicRightsError () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnGetSettingsGlobalDynamicRightsError (AsnGetSettingsDynamicRightsError_errorDetail errorDetail_, Asn1UTF8String u8sErrorString_, AsnOptionalParameters optionalParams_) : base (errorDetail_, u8sErrorString_, optionalParams_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnGetSettingsGlobalDynamicRightsError (AsnGetSettingsDynamicRightsError_errorDetail errorDetail_, Asn1UTF8String u8sErrorString_) : base (errorDetail_, u8sErrorString_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// The int and string overloads take raw values where the other two take ASN.1 objects, and the
    /// overloads with optionalParams_ differ only by passing it on.
    /// </summary>
    public AsnGetSettingsGlobalDynamicRightsError (int errorDetail_, string u8sErrorString_, AsnOptionalParameters optionalParams_) : base (errorDetail_, u8sErrorString_, optionalParams_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsGlobalDynamicRightsError (int errorDetail_, string u8sErrorString_) : base (errorDetail_, u8sErrorString_) {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
} // END CLASS DEFINITION AsnGetSettingsGlobalDynamicRightsError

} // namespace BradaZa
