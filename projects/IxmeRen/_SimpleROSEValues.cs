/*
 * Shared key array that the ROSE types pass to SetKey.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace IxmeRen
{
	[ComVisible(false)]
	public class _SimpleROSEValues
	{
	  public static readonly byte[] _rtkey = new byte[80];
	}
}
