/*
 * Holds an arbitrary-size integer as a System.Numerics value. It converts the value to and from
 * text in a radix, and to and from the big-endian two's complement octets of BER contents.
 * Equality and hashing go by numeric value.
 */
using System;
using System.Text;
using Num = System.Numerics.BigInteger;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Arbitrary-size integer for Asn1BigInteger; its data is the big-endian
/// two's complement form used in BER contents.</summary>

[Serializable()]
public class BigInteger {

  private Num mValue;

  public BigInteger () {
  }

  public BigInteger (String value) : this (value, 10) {
  }

  public BigInteger (String value, int radix) {
    if (radix < 2 || radix > 36) throw new Asn1Exception ("Invalid radix " + radix);
    value = value.Trim ();
    bool negative = value.StartsWith ("-");
    if (negative) value = value.Substring (1);
    if (value.Length == 0) throw new Asn1Exception ("Invalid integer value");
    foreach (char c in value) {
      // Digits map to 0-9 and letters of either case to 10 and up. Any other character gets 99,
      // which fails the radix check because radix is at most 36. Example: "-1f" in radix 16 gives
      // 1, then 1*16+15 = 31, negated to -31.
      int d = Char.IsDigit (c) ? c - '0' : Char.IsLetter (c) ? Char.ToLowerInvariant (c) - 'a' + 10 : 99;
      if (d >= radix) throw new Asn1Exception ("Invalid integer value: " + value);
      mValue = mValue * radix + d;
    }
    if (negative) mValue = -mValue;
  }

  /// <summary>Sets the value from big-endian two's complement octets.</summary>
  public virtual void SetData (byte[] data) {
    // The caller's array is cloned before being reversed into the little-endian order
    // System.Numerics expects; {0xFF, 0x00} becomes -256.
    byte[] le = (byte[]) data.Clone ();
    Array.Reverse (le);
    mValue = new Num (le);
  }

  /// <summary>The shortest big-endian two's complement octets of the value.</summary>
  public virtual byte[] GetData () {
    // ToByteArray keeps a sign octet where needed: 128 gives {0x80, 0x00}, returned as {0x00,
    // 0x80} so it does not read as negative.
    byte[] data = mValue.ToByteArray ();
    Array.Reverse (data);
    return data;
  }

  public virtual String ToString (int radix) {
    if (radix == 10) return mValue.ToString ();
    if (mValue.IsZero) return "0";
    StringBuilder sb = new StringBuilder ();
    Num v = Num.Abs (mValue);
    while (!v.IsZero) {
      // Digits come from the low end of the absolute value and are inserted at the front: 255 in
      // radix 16 gives 'f', then 'f', so "ff".
      int d = (int) (v % radix);
      sb.Insert (0, (char) (d < 10 ? '0' + d : 'a' + d - 10));
      v /= radix;
    }
    if (mValue.Sign < 0) sb.Insert (0, '-');
    return sb.ToString ();
  }

  public override String ToString () {
    return ToString (10);
  }

  public virtual bool Equals (long value) {
    return mValue == value;
  }

  public override bool Equals (Object value) {
    BigInteger b = value as BigInteger;
    return b != null && b.mValue == mValue;
  }

  public override int GetHashCode () {
    return mValue.GetHashCode ();
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
