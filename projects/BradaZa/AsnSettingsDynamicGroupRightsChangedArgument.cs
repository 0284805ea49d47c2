/*
 * Reuses the contact ID, rights list and extension layout of AsnSetSettingsDynamicRightsArgument
 * unchanged. It adds no fields and inherits Decode, Encode and Print, so its encoding matches the
 * base exactly.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSettingsDynamicGroupRightsChangedArgument : AsnSetSettingsDynamicRightsArgument {

	public AsnSettingsDynamicGroupRightsChangedArgument () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSettingsDynamicGroupRightsChangedArgument (Asn1UTF8String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_) : base(u8sContactID_, seqDynamicRightsList_)
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	/// <summary>
	/// The base constructor wraps the string in an Asn1UTF8String. This constructor then calls
	/// SetKey again with the same key.
	/// </summary>
	public AsnSettingsDynamicGroupRightsChangedArgument (string u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_) : base(u8sContactID_, seqDynamicRightsList_)
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

}
} // Namespace
