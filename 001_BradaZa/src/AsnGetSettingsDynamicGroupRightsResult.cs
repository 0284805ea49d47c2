/*
 * Reuses the dynamic rights result layout unchanged, so the base class codes the integer result
 * and the rights list. The two constructors differ only in taking an Asn1Integer or an Int64, and
 * each forwards to the matching base constructor before calling SetKey again with the same key.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnGetSettingsDynamicGroupRightsResult : AsnGetSettingsDynamicRightsResult
{
    public AsnGetSettingsDynamicGroupRightsResult() : base()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicGroupRightsResult
        (Asn1Integer iResult_,
         AsnUserDynamicRightsList seqDynamicRightsList_)
        : base(iResult_, seqDynamicRightsList_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnGetSettingsDynamicGroupRightsResult(System.Int64 iResult_,
         AsnUserDynamicRightsList seqDynamicRightsList_)
        : base(iResult_, seqDynamicRightsList_)
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }
}
}
