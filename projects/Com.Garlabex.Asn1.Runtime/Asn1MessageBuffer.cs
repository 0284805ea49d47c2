using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime {

/// <summary> <c>Asn1MessageBuffer</c> is the abstract class which defines the
/// standard interface and utility methods to be used with all classes
/// sub-classed from it</summary>

public abstract class Asn1MessageBuffer {

  public void SetKey (byte[] rtkey) {
	// The key is set on the shared runtime instance, so it affects every buffer in the process.
	Asn1RunTime.Instance().SetKey(rtkey);
  }

  public abstract Stream GetInputStream ();

  public static void HexDump (Stream ins, StreamWriter outs)
  {
    // Diagnostics are switched on for the dump, and the caller's previous setting is restored
    // afterwards.
    bool enabled = Diag.Instance().SetEnabled (true);
    Diag.HexDump (ins, outs);
    Diag.Instance().SetEnabled (enabled);
  }

  public static void HexDump (Stream ins)
  {
      // AutoFlush makes the dump appear at once; the writer is not disposed, so standard output
      // stays open.
      StreamWriter outs = new StreamWriter(Console.OpenStandardOutput(), Console.Out.Encoding);
      outs.AutoFlush = true;
      HexDump (ins, outs);
  }
}

} // namespace Com.Garlabex.Asn1.Runtime
