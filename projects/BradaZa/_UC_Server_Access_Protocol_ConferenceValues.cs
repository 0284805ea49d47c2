namespace BradaZa
{
    /// <summary>
    /// Runtime key of the Conference module. Its value is not in the tree and none is made:
    /// it stays null, and SetKey(null) leaves the key handed by the other modules.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class _UC_Server_Access_Protocol_ConferenceValues
    {
        public static readonly byte[] _rtkey = null;
    }
}
