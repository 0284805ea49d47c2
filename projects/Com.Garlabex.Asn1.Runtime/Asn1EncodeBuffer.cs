using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Base class of the encode buffers: a byte array that grows by a size
/// increment when an encoding needs more room.</summary>

public abstract class Asn1EncodeBuffer : Asn1MessageBuffer {

  public const int DEFAULT_BUFFER_SIZE = 1024;

  protected internal byte[] mData;
  protected internal int mByteIndex;
  protected internal int mSizeIncrement;

  protected Asn1EncodeBuffer () : this (DEFAULT_BUFFER_SIZE) {
  }

  protected Asn1EncodeBuffer (int sizeIncrement) {
    if (sizeIncrement <= 0) sizeIncrement = DEFAULT_BUFFER_SIZE;
    mSizeIncrement = sizeIncrement;
    mData = new byte[sizeIncrement];
    mByteIndex = 0;
  }

  public abstract byte[] MsgCopy { get; }

  public abstract int MsgLength { get; }

  /// <summary>Grows the array so that bytesRequired more octets fit after mByteIndex.</summary>
  protected internal virtual void CheckSize (int bytesRequired) {
    if (mByteIndex + bytesRequired > mData.Length) {
      int grow = Math.Max (mSizeIncrement, mByteIndex + bytesRequired - mData.Length);
      byte[] data = new byte[mData.Length + grow];
      Array.Copy (mData, 0, data, 0, mData.Length);
      mData = data;
    }
  }

  public abstract void Copy (byte value);

  public abstract void Copy (byte[] value);

  public abstract void Reset ();

  public abstract void Write (Stream outs);

  public virtual void BinDump (StreamWriter outs, String varName) {
    HexDump (GetInputStream (), outs);
  }

  public virtual void HexDump () {
    HexDump (GetInputStream ());
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
