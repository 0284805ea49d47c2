/*
 * Holds an OCTET STRING as a byte array and converts it to and from BER, PER and XER. BER decoding
 * goes through the static DecodeContents, which joins the segments of a constructed encoding into
 * one array. PER decoding goes through DecodePerContents, which Asn1UTF8String also uses for its
 * octets. Equality, hashing and ToString all work on the octets in mValue, and the byte[]
 * constructor keeps the caller's array rather than copying it.
 */
using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>OCTET STRING (universal 4). BER decode takes the primitive and the
/// constructed form (X.690, 8.7).</summary>

[Serializable()]
public class Asn1OctetString : Asn1Type {

  public const int TAGID = Asn1Tag.OCTET_STRING;

  public static readonly Asn1Tag _TAG = new Asn1Tag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.OCTET_STRING);

  public byte[] mValue;

  public Asn1OctetString () {
    mValue = new byte[0];
  }

  public Asn1OctetString (byte[] data) {
    mValue = data;
  }

  public Asn1OctetString (byte[] data, int offset, int nbytes) {
    mValue = new byte[nbytes];
    // Copies the slice, so later changes to data do not reach this value.
    Array.Copy (data, offset, mValue, 0, nbytes);
  }

  /// <summary>From text: the UTF-8 octets of value.</summary>
  public Asn1OctetString (String value) {
    mValue = Encoding.UTF8.GetBytes (value);
  }

  public override int Length {
    get { return mValue.Length; }
  }

  /// <summary>
  /// Reads the contents octets of a string whose tag (buffer.LastTag) and length were
  /// just read: len octets when primitive; when constructed, the OCTET STRING segments
  /// up to the end of len or, for the indefinite length, up to the end-of-contents.
  /// </summary>
  public static byte[] DecodeContents (Asn1BerDecodeBuffer buffer, int len) {
    Asn1Tag tag = buffer.LastTag;
    // A primitive string, or one with no tag, is read as len octets. The indefinite marker (-9999)
    // is negative, so it is rejected here because only a constructed form may use it.
    if (tag == null || !tag.Constructed) {
      if (len < 0) throw new Asn1InvalidLengthException ();
      byte[] data = new byte[len];
      buffer.Read (data, 0, len);
      return data;
    }
    MemoryStream ms = new MemoryStream ();
    // The context ends at the end of len, or at the end-of-contents when len is indefinite. Each
    // segment must then be a universal OCTET STRING.
    Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
    IntHolder segLen = new IntHolder ();
    while (!context.Expired ()) {
      if (!context.MatchElemTag (Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, Asn1Tag.OCTET_STRING, segLen, true))
        throw new Asn1Exception (buffer, "Invalid format of constructed value");
      // The recursive call reads the segment's own tag, so a constructed segment inside a
      // constructed one is also flattened. For example, 04 02 AA BB 04 01 CC gives AA BB CC.
      byte[] seg = DecodeContents (buffer, segLen.mValue);
      ms.Write (seg, 0, seg.Length);
    }
    // With the indefinite length, the end-of-contents octets are consumed here, so the buffer is
    // left after the whole value.
    if (len == INDEFINITE_LENGTH && !buffer.MatchTag (0, 0, 0, null, null))
      throw new Asn1TagMatchFailedException (buffer, Asn1Tag.EOC);
    return ms.ToArray ();
  }

  /// <summary>Reads an unconstrained PER octet string (X.691, 17.8), fragments included.</summary>
  public static byte[] DecodePerContents (Asn1PerDecodeBuffer buffer) {
    MemoryStream ms = new MemoryStream ();
    long n;
    do {
      n = buffer.DecodeLength ();
      if (n > 0) {
        byte[] seg = new byte[n];
        buffer.ByteAlign ();
        // The segment is byte-aligned and read as n*8 bits, so 3 octets means 24 bits.
        buffer.DecodeBitsToOctetArray (seg, 0, (int) n * 8);
        ms.Write (seg, 0, seg.Length);
      }
    } while (n >= 16384);
    return ms.ToArray ();
  }

  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    // With implicit tagging the caller has already read the tag, and its length comes in as
    // implicitLength.
    int len = explicitTagging ? MatchTag (buffer, _TAG) : implicitLength;
    mValue = DecodeContents (buffer, len);
    buffer.TypeCode = Asn1Tag.OCTET_STRING;
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    // The BER buffer fills from the back, so the contents go in first and the tag and length are
    // put in front of them. Three octets with explicit tagging return 3 + 2 = 5.
    buffer.Copy (mValue);
    int len = mValue.Length;
    if (explicitTagging) len += buffer.EncodeTagAndLength (_TAG, len);
    return len;
  }

  public override void Encode (Asn1BerOutputStream outs, bool explicitTagging) {
    if (explicitTagging) outs.EncodeTag (_TAG);
    // The stream is written front to back with a definite length, even when the tag is left out.
    outs.EncodeLength (mValue.Length);
    outs.Write (mValue);
  }

  public override void Decode (Asn1PerDecodeBuffer buffer) {
    mValue = DecodePerContents (buffer);
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    buffer.EncodeOctetString (mValue, 0, mValue.Length);
  }

  public override void Encode (Asn1XerEncoder buffer, String elemName) {
    Encode (buffer, elemName, null);
  }

  public override void Encode (Asn1XerEncoder buffer, String elemName, String attribute) {
    // Without an element name, the universal name is used. The contents are written as hex digits.
    if (elemName == null) elemName = "OCTET_STRING";
    buffer.EncodeStartElement (elemName, attribute);
    buffer.EncodeHexStrValue (mValue);
    buffer.EncodeEndElement (elemName);
  }

  public override bool Equals (Object value) {
    Asn1OctetString o = value as Asn1OctetString;
    // The arrays are compared octet by octet, so the same bytes in two different arrays are equal.
    if (o == null || o.mValue.Length != mValue.Length) return false;
    for (int i = 0; i < mValue.Length; i++)
      if (mValue[i] != o.mValue[i]) return false;
    return true;
  }

  public override int GetHashCode () {
    int h = 0;
    // For example, {1, 2} hashes to 1*31 + 2 = 33. Equal contents always give equal hashes.
    foreach (byte b in mValue) h = h * 31 + b;
    return h;
  }

  public override String ToString () {
    StringBuilder sb = new StringBuilder ();
    // Each octet becomes two upper-case hex digits, so {0x0A, 0xFF} gives "0AFF".
    foreach (byte b in mValue) sb.Append (Asn1Util.ToHexString (b));
    return sb.ToString ();
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
