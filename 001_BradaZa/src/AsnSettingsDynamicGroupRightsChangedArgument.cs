/*
 * Argument type with the same contact identifier, rights list, extension holder and wire form as
 * AsnSetSettingsDynamicRightsArgument. Decoding, encoding and printing all come from that base
 * class.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSettingsDynamicGroupRightsChangedArgument : AsnSetSettingsDynamicRightsArgument
	{
		public AsnSettingsDynamicGroupRightsChangedArgument() 
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		/// <summary>
		/// Forwards both values to the base constructor, which stores them.
		/// </summary>
		public AsnSettingsDynamicGroupRightsChangedArgument(Asn1UTF8String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
            : base(u8sContactID_, seqDynamicRightsList_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
  

		public AsnSettingsDynamicGroupRightsChangedArgument(System.String u8sContactID_, AsnUserDynamicRightsList seqDynamicRightsList_)
            : base(u8sContactID_, seqDynamicRightsList_)
        {
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
	}
}
