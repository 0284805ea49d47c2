/*
 * Reuses AsnSetSettingsDynamicRightsArgument unchanged for another message. The identifier, the
 * rights list, the extension holder, and the encode, decode and print code all come from the base
 * class.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSettingsDynamicRightsChangedArgument : AsnSetSettingsDynamicRightsArgument
	{
		public AsnSettingsDynamicRightsChangedArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSettingsDynamicRightsChangedArgument(Asn1UTF8String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
            : base(u8sContactID_, seqDynamicRightsList_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		/// <summary>
		/// The string form lets the base wrap the plain string in an Asn1UTF8String.
		/// </summary>
		public AsnSettingsDynamicRightsChangedArgument(System.String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
            : base(u8sContactID_, seqDynamicRightsList_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
	} // AsnSettingsDynamicRightsChangedArgument
}
