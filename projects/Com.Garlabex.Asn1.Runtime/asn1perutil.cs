namespace Com.Garlabex.Asn1.Runtime
{
/// <summary>
/// Utility class that contains utility functions for working with PER
/// encoded data.
/// </summary>
///
public class Asn1PerUtil {
  /// <summary>
  /// Calculates the total number of bits in the message buffer.
  /// </summary>
  ///
  /// <param name="byteCount">the message byte count</param>
  ///
  /// <param name="bitOffset">the messag bit offset</param>
  ///
  /// <returns>number of bits</returns>
  ///
  public static int GetMsgBitCnt (int byteCount, int bitOffset) {
    // A negative bit offset counts as one more full byte.
    if (bitOffset < 0)
      return ((byteCount + 1) * 8);
    else {
      // bitOffset counts down from 7 to 0, so 7 - bitOffset bits of the current byte are used; for
      // example 2 bytes with offset 4 gives 16 + 3 = 19 bits.
      int nbits = 7 - bitOffset;
      return (byteCount * 8 + nbits);
    }
  }
}
}
