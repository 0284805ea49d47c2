using System;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>An open type: holds a complete encoding (tag, length and contents) as
/// octets and copies it unchanged.</summary>

[Serializable()]
public class Asn1OpenType : Asn1OctetString {

  /// <summary>Set by subclasses whose value is XML text rather than BER octets.</summary>
  [NonSerialized]
  protected internal bool mTextEncoding;

  public Asn1OpenType () {
  }

  public Asn1OpenType (byte[] data) : base (data) {
  }

  public Asn1OpenType (byte[] data, int offset, int nbytes) : base (data, offset, nbytes) {
  }

  /// <summary>Takes over the message encoded in buffer and empties the buffer, so that
  /// it can be used to encode the message that carries this open type.</summary>
  public Asn1OpenType (Asn1EncodeBuffer buffer) : base (buffer.MsgCopy) {
    buffer.Reset ();
  }

  /// <summary>With explicitTagging the next complete element is taken; otherwise
  /// implicitLength octets, or the elements up to the end-of-contents (not taken) when
  /// the length is indefinite.</summary>
  public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
    long pos = buffer.mInputStream.Position;
    int start = buffer.mByteCount, count = implicitLength;
    if (explicitTagging) {
      SkipElement (buffer);
      count = buffer.mByteCount - start;
    }
    else if (implicitLength == INDEFINITE_LENGTH) {
      while (SkipElement (buffer)) ;
      count = buffer.mByteCount - start - 2;
    }
    buffer.mInputStream.Position = pos;
    buffer.mByteCount = start;
    if (count < 0) throw new Asn1InvalidLengthException ();
    mValue = new byte[count];
    buffer.Read (mValue, 0, count);
  }

  /// <summary>Reads past one element; returns false if it was the end-of-contents.</summary>
  private static bool SkipElement (Asn1BerDecodeBuffer buffer) {
    Asn1Tag tag = new Asn1Tag ();
    int len = buffer.DecodeTagAndLength (tag);
    if (len == INDEFINITE_LENGTH) {
      while (SkipElement (buffer)) ;
      return true;
    }
    if (tag.IsEOC () && len == 0) return false;
    if (buffer.Skip (len) != len) throw new Asn1EndOfBufferException (buffer);
    return true;
  }

  public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
    buffer.Copy (mValue);
    return mValue.Length;
  }

  public override void Encode (Asn1PerEncodeBuffer buffer) {
    buffer.EncodeOpenType (mValue, 0, mValue.Length);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
