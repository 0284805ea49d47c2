using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
/// <summary>A tracer which uses Asn1PerBitFieldPrinter to display bit field
/// data and the encoded bits.
/// </summary>
public class Asn1PerOutputStreamTraceHandler : Asn1PerTraceHandler
{
  /// <summary>The owning message stream</summary>
  private Asn1PerOutputStream mMessageStream;

  /// <summary>The capture buffer.</summary>
  private MemoryStream mCaptureBuffer;

  /// <summary>Create the tracer with the message stream.
  /// </summary>
  /// <param name="outs">The output stream whose encoded data is
  /// traced.</param>
  public Asn1PerOutputStreamTraceHandler(Asn1PerOutputStream outs) :
    base(outs.mBuffer)
  {
    // The stream is kept so Enable can register a capture buffer and Print can reach its mBuffer.
    mMessageStream = outs;
  }
	
  /// <summary>
  /// Enables bit field capture for this stream. Resets the capture buffer to 0
  /// length and enables information capture about all subsequently encoded
  /// bit fields and types.
  /// </summary>
  public override void Enable()
  {
    // Calling this again replaces the list and adds another capture buffer; the old one stays
    // registered and still receives every write.
    mBitFieldList = new Asn1PerBitFieldList();
    // The capture buffer only sees bytes once WriteBuffer or Close sends them to the stream, so
    // bytes still inside mBuffer are not captured.
    mCaptureBuffer = new MemoryStream(256);
    // Every later write to the stream is copied into this buffer.
    mMessageStream.AddCaptureBuffer(mCaptureBuffer);
  }

  /// <summary>
  /// Prints the per trace.
  /// </summary>
  /// 
  /// <param name="outs">
  /// Out stream.
  /// </param>
  /// 
  /// <param name="varName">
  /// Variable name.
  /// </param>
  public override void Print(StreamWriter outs, String varName)
  {
    // A null list means Enable was never called, and then nothing is printed.
    if (mBitFieldList != null) {
      // Errors during printing are written out as text instead of being thrown to the caller.
      try {
        // ToArray copies the data, so the printer reads a snapshot and does not move the capture
        // buffer's position.
        MemoryStream buf = new MemoryStream(mCaptureBuffer.ToArray());
        (new Asn1PerBitFieldPrinter(mMessageStream.mBuffer, buf)).
          Print(outs, varName);
      }
      catch (Exception e) {
        // The message goes to outs and the stack trace to standard error.
        outs.WriteLine(e.Message);
        // Both are written and the error is not thrown again.
        Console.Error.Write (e.StackTrace);
      }
    }
  }
	
  /// <summary>
  /// Resets this instance. Reset is a virtual method that is only
  /// meaningful for trace handlers that maintain an internal buffer during
  /// encode. By default, it is a no-op.
  /// </summary>
  public override void Reset()
  {
    // Do nothing
  }
	
  /// <summary>
  /// Resets the bit field tracing facility by clearing out the previous
  /// bit field list and capture buffer.
  /// </summary>
  public virtual void ResetTrace()
  {
    // Does nothing before Enable.
    if (mBitFieldList != null) {
      // The list and the capture buffer are cleared together so the bit offsets stay matched to
      // the captured bytes.
      mBitFieldList.Reset();
      // Seeking to the start before truncating makes the next write begin at offset 0.
      mCaptureBuffer.Seek(0, SeekOrigin.Begin);
      // The length is set to 0 so older bytes are not read back.
      mCaptureBuffer.SetLength(0);
    }
  }
}
}
