using System;
using System.Collections;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Small helpers used by the runtime and the generated code.</summary>

public class Asn1Util {

  /// <summary>Copies the items of a list into an array.</summary>
  public static void ToArray (ICollection list, Array array) {
    list.CopyTo (array, 0);
  }

  public static long URShift (long value, int bits) {
    return (long) ((ulong) value >> bits);
  }

  public static int URShift (int value, int bits) {
    return (int) ((uint) value >> bits);
  }

  /// <summary>Octets of the shortest two's complement form of a value.</summary>
  public static int GetBytesCount (long value) {
    int n = 1;
    while (n < 8 && (value >> (8 * n - 1)) != 0 && (value >> (8 * n - 1)) != -1) n++;
    return n;
  }

  /// <summary>Octets of a value read as unsigned.</summary>
  public static int GetUlongBytesCount (long value) {
    int n = 1;
    while (n < 8 && URShift (value, 8 * n) != 0) n++;
    return n;
  }

  public static char[] ToCharArray (byte[] data) {
    char[] chars = new char[data.Length];
    for (int i = 0; i < data.Length; i++) chars[i] = (char) data[i];
    return chars;
  }

  public static String ToHexString (byte b) {
    return b.ToString ("X2");
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
