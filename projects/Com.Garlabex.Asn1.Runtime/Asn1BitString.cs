/*
 * Holds a BIT STRING as a bit count plus an octet array, with bit 0 in the high bit of octet 0.
 * Set grows both the count and the array, and the constructors build values bit by bit through it.
 * Decode gathers octets from primitive or nested constructed segments and sets numbits along the
 * way. Encode writes the contents back to front, with unused trailing bits zeroed, and then an
 * optional tag and length.
 */
using System;
using System.Collections;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>BIT STRING (universal 3): numbits bits in mValue, first bit in the high bit
/// of the first octet. BER contents are the count of unused bits, then the octets
/// (X.690, 8.6); decode takes the constructed form too.</summary>

[Serializable()]
public class Asn1BitString : Asn1Type {

  public static readonly Asn1Tag _TAG = new Asn1Tag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.BIT_STRING);

  /// <summary>
  /// May be longer or shorter than numbits needs: Encode takes only the first (numbits + 7) / 8
  /// octets and pads a shorter array with zeros.
  /// </summary>
  public byte[] mValue;

  public int numbits;

  public Asn1BitString () {
    mValue = new byte[0];
  }

  public Asn1BitString (int numbits_, byte[] data) {
    numbits = numbits_;
    mValue = data;
  }

  public Asn1BitString (bool[] bitValues) {
    numbits = bitValues.Length;
    mValue = new byte[(numbits + 7) / 8];
    for (int i = 0; i < numbits; i++) Set (i, bitValues[i]);
  }

  public Asn1BitString (BitArray bitArray) {
    numbits = bitArray.Length;
    mValue = new byte[(numbits + 7) / 8];
    for (int i = 0; i < numbits; i++) Set (i, bitArray[i]);
  }

  /// <summary>From a binary string such as "0101" or "'0101'B".</summary>
  public Asn1BitString (String value) {
    String bits = value.Trim ();
    // "'0101'B" has length 7, so Substring (1, 4) drops the opening quote and the closing quote
    // and B, leaving "0101".
    if (bits.StartsWith ("'") && bits.EndsWith ("'B")) bits = bits.Substring (1, bits.Length - 3);
    numbits = bits.Length;
    mValue = new byte[(numbits + 7) / 8];
    for (int i = 0; i < numbits; i++) {
      if (bits[i] != '0' && bits[i] != '1') throw new Asn1Exception ("Invalid BIT STRING value: " + value);
      Set (i, bits[i] == '1');
    }
  }

  public override int Length {
    get { return numbits; }
  }

  public virtual void Set (int bitno, bool value) {
    // Setting past the end extends the value: bit 10 on an empty value makes numbits 11 and the
    // array 2 octets, and the bit goes into octet 1 under mask 0x80 >> 2 = 0x20.
    if (bitno >= numbits) numbits = bitno + 1;
    if (bitno / 8 >= mValue.Length) Array.Resize (ref mValue, bitno / 8 + 1);
    if (value) mValue[bitno / 8] |= (byte) (0x80 >> (bitno % 8));
    else mValue[bitno / 8] &= (byte) ~(0x80 >> (bitno % 8));
  }

  public virtual bool IsSet (int bitno) {
    return bitno < numbits && (mValue[bitno / 8] & (0x80 >> (bitno % 8))) != 0;
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    int len = explicitTagging ? MatchTag (buffer, _TAG) : implicitLength;
    Asn1Tag tag = buffer.LastTag;
    // Primitive or constructed form is taken from the tag the buffer matched last; DecodeSegments
    // also sets numbits.
    byte[] data = DecodeSegments (buffer, len, tag != null && tag.Constructed);
    buffer.TypeCode = Asn1Tag.BIT_STRING;
    mValue = data;
  }

  private byte[] DecodeSegments (Asn1BerDecodeBuffer buffer, int len, bool constructed) {
    if (!constructed) {
      if (len < 1) throw new Asn1InvalidLengthException ();
      int unused = buffer.ReadByte ();
      // The leading octet counts the unused bits of the last octet, so it is at most 7 and must be
      // 0 when no data octets follow. With len 3 and 4 unused bits, two octets are read and
      // numbits is 12.
      if (unused > 7 || (len == 1 && unused != 0)) throw new Asn1Exception (buffer, "Invalid BIT STRING unused bits");
      byte[] data = new byte[len - 1];
      buffer.Read (data, 0, data.Length);
      numbits = data.Length * 8 - unused;
      return data;
    }
    System.IO.MemoryStream ms = new System.IO.MemoryStream ();
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
    IntHolder segLen = new IntHolder ();
    int total = 0;
    while (!context.Expired ()) {
      if (!context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.BIT_STRING, segLen, true))
        throw new Asn1Exception (buffer, "Invalid format of constructed value");
      // Only the last segment may end in a partial octet. Each recursive call leaves its segment's
      // bit count in numbits, which is added to total.
      if (total % 8 != 0) throw new Asn1Exception (buffer, "Invalid BIT STRING segment");
      byte[] seg = DecodeSegments (buffer, segLen.mValue, buffer.LastTag.Constructed);
      ms.Write (seg, 0, seg.Length);
      total += numbits;
    }
    if (len == INDEFINITE_LENGTH && !buffer.MatchTag (0, 0, 0, null, null))
      throw new Asn1TagMatchFailedException (buffer, Asn1Tag.EOC);
    numbits = total;
    return ms.ToArray ();
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    int nbytes = (numbits + 7) / 8;
    byte[] data = new byte[nbytes];
    Array.Copy (mValue, data, Math.Min (nbytes, mValue.Length));
    // For numbits 12, nbytes is 2, so the last octet is masked with 0xF0 and the unused-bits octet
    // written in front of the data is 4.
    if (numbits % 8 != 0) data[nbytes - 1] &= (byte) (0xFF << (8 - numbits % 8));
    buffer.Copy (data);
    buffer.Copy ((byte) (nbytes * 8 - numbits));
    int len = nbytes + 1;
    if (explicitTagging) len += buffer.EncodeTagAndLength (_TAG, len);
    return len;
  }

  public override String ToString () {
    StringBuilder sb = new StringBuilder ("'");
    for (int i = 0; i < numbits; i++) sb.Append (IsSet (i) ? '1' : '0');
    return sb.Append ("'B").ToString ();
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
