using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class _CTI_Server_Access_ProtocolValues {

	/// <summary>
	/// Object identifier of the server access protocol, listed arc by arc.
	/// </summary>
	public static readonly int[] ctiServerAccessProtocolOID = {1, 3, 6, 1, 4, 1, 10924, 1, 1};

	// Runtime licence key placeholder; supply the real key at build time.
	public static readonly byte[] _rtkey = new byte[]{ 0x00 };
}
}
