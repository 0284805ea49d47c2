using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// Shared runtime state and helpers. The runtime key handed to SetKey is kept here;
/// Lcheck refuses to go on when no key has been handed.
/// </summary>

public class Asn1RunTime {

  private static readonly Asn1RunTime mInstance = new Asn1RunTime ();

  private byte[] mKey;

  private Asn1RunTime () {
  }

  public static Asn1RunTime Instance () {
    return mInstance;
  }

  public virtual void SetKey (byte[] key) {
    if (key != null) mKey = key;
  }

  public virtual void Lcheck (int feature) {
    if (mKey == null)
      throw new Asn1Exception ("ASN.1 runtime: no runtime key has been set");
  }

  /// <summary>Decodes a big-endian integer of length octets, sign-extended if asked.</summary>
  public static long DecodeIntValue (Asn1DecodeBuffer buffer, int length, bool signExtend) {
    if (length < 0 || length > 8) throw new Asn1InvalidLengthException ();
    long value = 0;
    for (int i = 0; i < length; i++) {
      int b = buffer.ReadByte ();
      if (i == 0 && signExtend && (b & 0x80) != 0) value = -1;
      value = (value << 8) | (uint) b;
    }
    return value;
  }

  /// <summary>Number of base-128 digits of an identifier (1 for 0: a zero arc is one octet).</summary>
  public static int GetIdentBytesCount (long ident) {
    int n = 0;
    do { n++; ident = Asn1Util.URShift (ident, 7); } while (ident != 0);
    return n;
  }

  /// <summary>Number of bits a signed value needs, without the sign bit.</summary>
  public static int GetLongBitCount (long ivalue) {
    if (ivalue < 0) ivalue = ~ivalue;
    int n = 0;
    for (; ivalue != 0; ivalue >>= 1) n++;
    return n;
  }

  public static int IntTrailingZerosCnt (int w) {
    int n = 0;
    for (; n < 32 && (w & (1 << n)) == 0; n++) ;
    return n;
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
