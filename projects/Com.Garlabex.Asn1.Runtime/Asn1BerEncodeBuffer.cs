using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>
/// BER encode buffer (X.690). It fills from the back: contents are written first, then
/// the length and tag in front of them, so every encode method returns the number of
/// octets it added. The message is mData[mByteIndex .. mData.Length).
/// </summary>

public class Asn1BerEncodeBuffer : Asn1EncodeBuffer {

  public Asn1BerEncodeBuffer () : base () {
    mByteIndex = mData.Length;
  }

  public Asn1BerEncodeBuffer (int sizeIncrement) : base (sizeIncrement) {
    mByteIndex = mData.Length;
  }

  /// <summary>Grows the array at the front so that bytesRequired more octets fit.</summary>
  protected internal override void CheckSize (int bytesRequired) {
    if (bytesRequired > mByteIndex) {
      int grow = Math.Max (Math.Max (mSizeIncrement, mData.Length), bytesRequired - mByteIndex);
      byte[] data = new byte[mData.Length + grow];
      int used = mData.Length - mByteIndex;
      Array.Copy (mData, mByteIndex, data, data.Length - used, used);
      mData = data;
      mByteIndex += grow;
    }
  }

  public override void Copy (byte value) {
    CheckSize (1);
    mData[--mByteIndex] = value;
  }

  public override void Copy (byte[] value) {
    Copy (value, 0, value.Length);
  }

  public virtual void Copy (byte[] value, int offset, int length) {
    CheckSize (length);
    mByteIndex -= length;
    Array.Copy (value, offset, mData, mByteIndex, length);
  }

  /// <summary>Encodes the identifier octets of a tag; returns their count.</summary>
  public virtual int EncodeTag (Asn1Tag tag) {
    return EncodeTag (tag.mClass, tag.mForm, tag.mIDCode);
  }

  public virtual int EncodeTag (short tagClass, short tagForm, int tagIDCode) {
    byte first = (byte) (tagClass | tagForm);
    if (tagIDCode < 31) {
      Copy ((byte) (first | tagIDCode));
      return 1;
    }
    // Long form: base-128 digits, most significant first, bit 8 set on all but the last.
    int count = 1;
    Copy ((byte) (tagIDCode & 0x7F));
    for (int id = tagIDCode >> 7; id != 0; id >>= 7, count++)
      Copy ((byte) ((id & 0x7F) | 0x80));
    Copy ((byte) (first | 0x1F));
    return count + 1;
  }

  /// <summary>Encodes a length in the short or long definite form, or the indefinite
  /// form for Asn1Type.INDEFINITE_LENGTH; returns the number of octets.</summary>
  public virtual int EncodeLength (int length) {
    if (length == Asn1Type.INDEFINITE_LENGTH) {
      Copy ((byte) 0x80);
      return 1;
    }
    if (length < 0) throw new Asn1InvalidLengthException ();
    if (length < 128) {
      Copy ((byte) length);
      return 1;
    }
    int count = 0;
    for (int len = length; len != 0; len >>= 8, count++)
      Copy ((byte) len);
    Copy ((byte) (0x80 | count));
    return count + 1;
  }

  public virtual int EncodeTagAndLength (Asn1Tag tag, int length) {
    return EncodeTagAndLength (tag.mClass, tag.mForm, tag.mIDCode, length);
  }

  public virtual int EncodeTagAndLength (short tagClass, short tagForm, int tagIDCode, int length) {
    int count = EncodeLength (length);
    return count + EncodeTag (tagClass, tagForm, tagIDCode);
  }

  /// <summary>Encodes the contents octets of an INTEGER: the shortest two's complement
  /// form (X.690, 8.3); returns their count.</summary>
  public virtual int EncodeIntValue (long value) {
    int count = 0;
    long v = value;
    do {
      Copy ((byte) v);
      v >>= 8;
      count++;
    } while (!((v == 0 && (mData[mByteIndex] & 0x80) == 0) ||
               (v == -1 && (mData[mByteIndex] & 0x80) != 0)));
    return count;
  }

  /// <summary>Encodes a value as the fewest unsigned big-endian octets (at least one).</summary>
  public virtual int EncodeUnsignedBinaryNumber (long value) {
    int count = 0;
    do {
      Copy ((byte) value);
      value = Asn1Util.URShift (value, 8);
      count++;
    } while (value != 0);
    return count;
  }

  /// <summary>Encodes a subidentifier of an OBJECT IDENTIFIER in base 128.</summary>
  public virtual int EncodeIdentifier (long ident) {
    int count = 1;
    Copy ((byte) (ident & 0x7F));
    for (long id = Asn1Util.URShift (ident, 7); id != 0; id = Asn1Util.URShift (id, 7), count++)
      Copy ((byte) ((id & 0x7F) | 0x80));
    return count;
  }

  public override byte[] MsgCopy {
    get {
      byte[] msg = new byte[MsgLength];
      Array.Copy (mData, mByteIndex, msg, 0, msg.Length);
      return msg;
    }
  }

  public override int MsgLength {
    get { return mData.Length - mByteIndex; }
  }

  public override Stream GetInputStream () {
    return new MemoryStream (mData, mByteIndex, MsgLength, false);
  }

  public override void Reset () {
    mByteIndex = mData.Length;
  }

  public override void Write (Stream outs) {
    outs.Write (mData, mByteIndex, MsgLength);
  }

  public override String ToString () {
    StringBuilder sb = new StringBuilder ();
    for (int i = mByteIndex; i < mData.Length; i++)
      sb.Append (Asn1Util.ToHexString (mData[i]));
    return sb.ToString ();
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
