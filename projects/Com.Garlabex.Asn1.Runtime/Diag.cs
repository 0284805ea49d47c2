using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary>Diagnostic output: a switch and a hex dump of a stream.</summary>

public class Diag {

  private static readonly Diag mInstance = new Diag ();

  private bool mEnabled;

  public static Diag Instance () {
    return mInstance;
  }

  /// <summary>Sets the switch; returns the previous setting.</summary>
  public virtual bool SetEnabled (bool value) {
    bool old = mEnabled;
    mEnabled = value;
    return old;
  }

  /// <summary>Writes the stream as lines of 16 octets: offset, hex and printable text.</summary>
  public static void HexDump (Stream ins, StreamWriter outs) {
    if (!mInstance.mEnabled) return;
    byte[] line = new byte[16];
    int n, offset = 0;
    while ((n = ins.Read (line, 0, 16)) > 0) {
      StringBuilder hex = new StringBuilder (), text = new StringBuilder ();
      for (int i = 0; i < 16; i++) {
        hex.Append (i < n ? Asn1Util.ToHexString (line[i]) + " " : "   ");
        if (i < n) text.Append (line[i] >= 32 && line[i] < 127 ? (char) line[i] : '.');
      }
      outs.WriteLine (offset.ToString ("x8") + ": " + hex + " " + text);
      offset += n;
    }
    outs.Flush ();
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
