/*
 * Publishes one static read-only byte array, _rtkey, and holds no other state.
 */
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa
{
public class _UC_Server_Access_Protocol_AppointmentsCommonValues {
 public _UC_Server_Access_Protocol_AppointmentsCommonValues () {}
  public static readonly byte[] _rtkey = {
     (byte)0x00 };
}
}
