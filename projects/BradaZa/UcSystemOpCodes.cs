namespace BradaZa
{
    /// <summary>
    /// Operation ids of the UcSystem operations, the values of the OPID_system* constants.
    /// </summary>
    public enum UcSystemOpCodes
    {
        systemLogin_opID = ENetROSEInterfaceROSE.OPID_systemLogin,
        systemCompleteCallTransfer_opID = ENetROSEInterfaceROSE.OPID_systemCompleteCallTransfer,
        systemAnnounceCallTransfer_opID = ENetROSEInterfaceROSE.OPID_systemAnnounceCallTransfer
    }
}
