using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Base class of the decode buffers: reads octets from a stream, counts them
/// and can return to a marked position (seekable streams only).</summary>

public abstract class Asn1DecodeBuffer : Asn1MessageBuffer {

  protected internal Stream mInputStream;

  /// <summary>Number of octets read so far.</summary>
  protected internal int mByteCount;

  private long mMarkPosition;
  private int mMarkByteCount;

  /// <summary>Length fragment sizes of PER (X.691, 11.9).</summary>
  public const int K16 = 16384, K64 = 65536;

  private System.Collections.ArrayList mCaptureBuffers;

  /// <summary>Universal tag code of the last value decoded.</summary>
  public short TypeCode;

  protected Asn1DecodeBuffer (byte[] msgdata) {
    SetInputStream (msgdata, 0, msgdata.Length);
  }

  protected Asn1DecodeBuffer (Stream istream) {
    mInputStream = istream;
    mByteCount = 0;
  }

  public virtual int ByteCount {
    get { return mByteCount; }
  }

  public virtual void SetInputStream (byte[] msgdata, int offset, int length) {
    mInputStream = new MemoryStream (msgdata, offset, length, false);
    mByteCount = 0;
  }

  public override Stream GetInputStream () {
    return mInputStream;
  }

  /// <summary>Reads one octet; returns -1 at the end of the data.</summary>
  public virtual int Read () {
    int b = mInputStream.ReadByte ();
    if (b >= 0) {
      mByteCount++;
      if (mCaptureBuffers != null)
        foreach (Stream s in mCaptureBuffers) s.WriteByte ((byte) b);
    }
    return b;
  }

  /// <summary>Reads one octet; throws at the end of the data.</summary>
  public virtual int ReadByte () {
    int b = Read ();
    if (b < 0) throw new Asn1EndOfBufferException (this);
    return b;
  }

  /// <summary>Reads exactly nbytes octets into buffer, or throws.</summary>
  public virtual void Read (byte[] buffer, int offset, int nbytes) {
    while (nbytes > 0) {
      int n = mInputStream.Read (buffer, offset, nbytes);
      if (n <= 0) throw new Asn1EndOfBufferException (this);
      if (mCaptureBuffers != null)
        foreach (Stream s in mCaptureBuffers) s.Write (buffer, offset, n);
      mByteCount += n;
      offset += n;
      nbytes -= n;
    }
  }

  /// <summary>Every octet read from now on is also written to the capture stream.</summary>
  public virtual void AddCaptureBuffer (Stream capture) {
    if (mCaptureBuffers == null) mCaptureBuffers = new System.Collections.ArrayList ();
    mCaptureBuffers.Add (capture);
  }

  /// <summary>Decodes len contents octets of an OBJECT IDENTIFIER into its arcs.</summary>
  public virtual int[] DecodeOIDContents (int len) {
    int[] ids = DecodeRelOIDContents (len);
    if (ids.Length == 0) throw new Asn1InvalidObjectIDException ();
    int[] arcs = new int[ids.Length + 1];
    arcs[0] = ids[0] < 80 ? ids[0] / 40 : 2;
    arcs[1] = ids[0] - arcs[0] * 40;
    Array.Copy (ids, 1, arcs, 2, ids.Length - 1);
    return arcs;
  }

  /// <summary>Decodes len octets of base-128 subidentifiers (X.690, 8.19/8.20).</summary>
  public virtual int[] DecodeRelOIDContents (int len) {
    System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int> ();
    long id = 0;
    int b = 0;
    for (int i = 0; i < len; i++) {
      b = ReadByte ();
      id = (id << 7) | (uint) (b & 0x7F);
      if (id > Int32.MaxValue) throw new Asn1InvalidObjectIDException ();
      if ((b & 0x80) == 0) {
        ids.Add ((int) id);
        id = 0;
      }
    }
    if ((b & 0x80) != 0) throw new Asn1InvalidObjectIDException ();
    return ids.ToArray ();
  }

  public virtual void Mark () {
    mMarkPosition = mInputStream.Position;
    mMarkByteCount = mByteCount;
  }

  public virtual void Reset () {
    mInputStream.Position = mMarkPosition;
    mByteCount = mMarkByteCount;
  }

  /// <summary>Skips up to nbytes octets; returns the number skipped.</summary>
  public virtual long Skip (long nbytes) {
    byte[] scratch = new byte[(int) Math.Min (Math.Max (nbytes, 0), 4096)];
    long n = 0;
    while (n < nbytes) {
      int r = mInputStream.Read (scratch, 0, (int) Math.Min (nbytes - n, scratch.Length));
      if (r <= 0) break;
      n += r;
    }
    mByteCount += (int) n;
    return n;
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
