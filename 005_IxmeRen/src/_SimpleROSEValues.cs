/*
 * Supplies the shared runtime key every constructor shown passes to SetKey.
 */
using Com.Garlabex.Asn1.Runtime;

namespace IxmeRen
{
public class _SimpleROSEValues
{
public static readonly byte[] _rtkey = new byte[] {
(byte) 0x00U /* RUNTIME_KEY_PLACEHOLDER */
};
}
} // end namespace
