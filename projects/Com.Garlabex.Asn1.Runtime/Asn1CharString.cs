/*
 * Holds a character string value and moves it through BER, PER and XER. The BER paths convert the
 * value to contents octets with ToOctets and back with FromOctets, one octet per character here,
 * so a subclass changes the character width by overriding those two methods. After a decode, the
 * type's code is left in the buffer's TypeCode. The PER paths write a length determinant and pass
 * the characters to the PER buffer along with the permitted alphabet and the bits per character.
 */
using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// Base class of the character string types. In BER the contents are the octets of
/// the string (one octet per character unless a subclass says otherwise), in primitive
/// or, on decode, constructed form (X.690, 8.23).
/// </summary>

[Serializable()]
public abstract class Asn1CharString : Asn1Type {

  public String mValue;

  protected internal short mTypeCode;

  protected internal Asn1CharString (short typeCode) {
    mValue = "";
    mTypeCode = typeCode;
  }

  protected internal Asn1CharString (String data, short typeCode) {
    mValue = data;
    mTypeCode = typeCode;
  }

  public override int Length {
    get { return mValue.Length; }
  }

  /// <summary>Turns the contents octets into the string value.</summary>
  protected internal virtual String FromOctets (byte[] data) {
    StringBuilder sb = new StringBuilder (data.Length);
    foreach (byte b in data) sb.Append ((char) b);
    return sb.ToString ();
  }

  /// <summary>Turns the string value into contents octets.</summary>
  protected internal virtual byte[] ToOctets () {
    byte[] data = new byte[mValue.Length];
    // The cast keeps only the low 8 bits of each character.
    for (int i = 0; i < data.Length; i++) data[i] = (byte) mValue[i];
    return data;
  }

  public virtual void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
                              int implicitLength, Asn1Tag tag) {
    int len = explicitTagging ? MatchTag (buffer, tag) : implicitLength;
    mValue = FromOctets (Asn1OctetString.DecodeContents (buffer, len));
    buffer.TypeCode = mTypeCode;
  }

  public virtual int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging, Asn1Tag tag) {
    byte[] data = ToOctets ();
    // The contents go in first because this buffer fills from the back. Without explicit tagging
    // only the contents are written, and the caller adds the tag and length.
    buffer.Copy (data);
    int len = data.Length;
    if (explicitTagging) len += buffer.EncodeTagAndLength (tag, len);
    return len;
  }

  public virtual void Encode (Asn1BerOutputStream outs, bool explicitTagging, Asn1Tag tag) {
    byte[] data = ToOctets ();
    if (explicitTagging) outs.EncodeTag (tag);
    // The stream writes front to back, so the length must come before the contents. It is written
    // even without explicit tagging.
    outs.EncodeLength (data.Length);
    outs.Write (data);
  }

  // PER (X.691, clause 30): a length determinant, then the characters.

  public virtual void Decode (Asn1PerDecodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet) {
    StringBuilder sb = new StringBuilder ();
    long n;
    do {
      n = buffer.DecodeLength ();
      buffer.DecodeCharString ((int) n, abpc, ubpc, charSet, sb);
    } while (n >= 16384);
    mValue = sb.ToString ();
  }

  public virtual void Decode (Asn1PerDecodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet,
                              long lower, long upper) {
    int n = (int) buffer.DecodeLength (lower, upper);
    StringBuilder sb = new StringBuilder ();
    buffer.DecodeCharString (n, abpc, ubpc, charSet, sb);
    mValue = sb.ToString ();
  }

  public virtual void Encode (Asn1PerEncodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet) {
    int offset = 0, left = mValue.Length;
    do {
      // EncodeLength returns how many characters its determinant covers, and the loop sends chunks
      // until none are left. An empty string still gets one zero length.
      int n = (int) buffer.EncodeLength (left);
      buffer.EncodeCharString (mValue, n, offset, abpc, ubpc, charSet);
      offset += n;
      left -= n;
    } while (left > 0);
    buffer.EncodeLengthEOM (mValue.Length);
  }

  public virtual void Encode (Asn1PerEncodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet,
                              long lower, long upper) {
    // With length bounds, a single constrained length covers the whole string, with no fragments.
    buffer.EncodeLength (mValue.Length, lower, upper);
    buffer.EncodeCharString (mValue, mValue.Length, 0, abpc, ubpc, charSet);
  }

  // XER

  public override void Encode (Asn1XerEncoder buffer, String elemName) {
    Encode (buffer, elemName, null);
  }

  public override void Encode (Asn1XerEncoder buffer, String elemName, String attribute) {
    // The default element name drops a leading "Asn1" from TypeName, so "Asn1X" becomes "X".
    if (elemName == null) elemName = TypeName.StartsWith ("Asn1") ? TypeName.Substring (4) : TypeName;
    buffer.EncodeStartElement (elemName, attribute);
    buffer.EncodeData (mValue);
    buffer.EncodeEndElement (elemName);
  }

  public virtual void DecodeXER (String buffer, String attrs) {
    // The text is taken as it stands; attrs is not read.
    mValue = buffer;
  }

  public virtual void DecodeXML (String buffer, String attrs) {
    DecodeXER (buffer, attrs);
  }

  public override bool Equals (Object value) {
    Asn1CharString s = value as Asn1CharString;
    // Only the text is compared, so values of different string types with the same text are equal.
    // GetHashCode hashes the same text.
    return s != null && mValue == s.mValue;
  }

  public override int GetHashCode () {
    return mValue == null ? 0 : mValue.GetHashCode ();
  }

  public override String ToString () {
    return mValue;
  }

  public override void Print (TextWriter outs, String varName, int level) {
    Indent (outs, level);
    outs.WriteLine (varName + " = '" + mValue + "'");
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
