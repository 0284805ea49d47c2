using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// BER decode buffer (X.690): tags of every class and form with short and long tag
/// numbers, definite lengths in short and long form and the indefinite length, which
/// is returned as Asn1Type.INDEFINITE_LENGTH.
/// </summary>

public class Asn1BerDecodeBuffer : Asn1DecodeBuffer {

  public const int INDEFINITE_LENGTH = -9999;

  /// <summary>The tag parsed last by DecodeTag, MatchTag or DecodeTagAndLength.</summary>
  public Asn1Tag LastTag;

  public Asn1BerDecodeBuffer (byte[] msgdata) : base (msgdata) {
  }

  public Asn1BerDecodeBuffer (Stream istream) : base (istream) {
  }

  /// <summary>Decodes the identifier octets into tag.</summary>
  public virtual void DecodeTag (Asn1Tag tag) {
    int b = ReadByte ();
    tag.mClass = (short) (b & 0xC0);
    tag.mForm = (short) (b & 0x20);
    int id = b & 0x1F;
    if (id == 0x1F) {
      id = 0;
      do {
        b = ReadByte ();
        if (id > (Int32.MaxValue >> 7)) throw new Asn1Exception (this, "Tag number too large");
        id = (id << 7) | (b & 0x7F);
      } while ((b & 0x80) != 0);
    }
    tag.mIDCode = id;
    LastTag = tag;
  }

  /// <summary>Decodes the length octets; the indefinite form gives INDEFINITE_LENGTH.</summary>
  public virtual int DecodeLength () {
    int b = ReadByte ();
    if (b < 0x80) return b;
    if (b == 0x80) return Asn1Type.INDEFINITE_LENGTH;
    int n = b & 0x7F;
    if (n > 4 || b == 0xFF) throw new Asn1InvalidLengthException ();
    long len = 0;
    while (n-- > 0) len = (len << 8) | (uint) ReadByte ();
    if (len > Int32.MaxValue) throw new Asn1InvalidLengthException ();
    return (int) len;
  }

  /// <summary>Decodes a tag into tag and returns the length that follows it.</summary>
  public virtual int DecodeTagAndLength (Asn1Tag tag) {
    DecodeTag (tag);
    int len = DecodeLength ();
    if (len == Asn1Type.INDEFINITE_LENGTH && !tag.Constructed)
      throw new Asn1InvalidLengthException ();
    return len;
  }

  /// <summary>Reads the next tag and leaves the buffer where it was.</summary>
  public virtual Asn1Tag PeekTag () {
    Asn1Tag tag = new Asn1Tag ();
    Mark ();
    DecodeTag (tag);
    Reset ();
    return tag;
  }

  /// <summary>
  /// Parses a tag and length and compares the tag with the given one. On a match the
  /// buffer stays after the length; otherwise it goes back to where it was. A universal
  /// string type asked for in primitive form also matches its constructed form.
  /// The parsed tag and length are handed back when holders are given.
  /// </summary>
  public virtual bool MatchTag (short tagClass, short tagForm, int tagIDCode,
                                Asn1Tag parsedTag, IntHolder parsedLen) {
    Asn1Tag tag = parsedTag != null ? parsedTag : new Asn1Tag ();
    Mark ();
    int len = DecodeTagAndLength (tag);
    if (parsedLen != null) parsedLen.mValue = len;
    bool match = tag.mClass == tagClass && tag.mIDCode == tagIDCode &&
      (tag.mForm == tagForm || (tagClass == Asn1Tag.UNIVERSAL && tagForm == Asn1Tag.PRIMITIVE &&
        IsStringType (tagIDCode)));
    if (!match) Reset ();
    return match;
  }

  private static bool IsStringType (int id) {
    return id == 3 || id == 4 || id == 7 || id == 12 || (id >= 18 && id <= 30);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
