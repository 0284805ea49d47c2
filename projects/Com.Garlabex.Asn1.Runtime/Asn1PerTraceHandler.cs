using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
/// <summary>
/// Base class for PER trace handling.
/// </summary>
///
public abstract class Asn1PerTraceHandler
{
  /// <summary>The buffer containing the data to trace.</summary>
  private Asn1PerMessageBuffer mMessageBuffer;
  
  /// <summary>The ordered list of bit fields processed.</summary>
  protected internal Asn1PerBitFieldList mBitFieldList = null;

  /// <summary>Enables tracing in the message buffer.</summary>
  public abstract void Enable();
  
  /// <summary>Prints the captured bit fields. Called by the user at any time
  /// after encode.
  /// </summary>
  /// <param name="outs">The output stream to print to.</param>
  /// <param name="varName">The variable name to dump in the output</param>
  public abstract void Print(StreamWriter outs, String varName);

  /// <summary>Reset the tracer. This method is <em>overridden</em> in
  /// the output stream.</summary>
  public abstract void Reset();

  /// <summary>Gets a pointer to the bit field list. This may be null if
  /// tracing has not been enabled</summary>
  ///
  /// <returns>The ordered list of bit fields processed.</returns>
  public virtual Asn1PerBitFieldList BitFieldList
  {
    // Stays null until a subclass's Enable sets it.
    get { return mBitFieldList; }
  }
	
  /// <summary>Creates a new instance of <code>Asn1PerTraceHandler</code>.
  /// The default constructor initializes the internal reference to the
  /// parent <code>Asn1PerMessageBuffer</code></summary>
  ///
  /// <param name="messageBuffer">The buffer to bind to.</param>
  protected internal Asn1PerTraceHandler(Asn1PerMessageBuffer messageBuffer)
  {
    // Each bit offset below is taken from this buffer's MsgBitCnt.
    mMessageBuffer = messageBuffer;
  }

  /// <summary>
  /// Pushes a type name and array index onto the stack.
  /// </summary>
  /// <param name="name">Type name</param>
  /// <param name="arrayx">Array index</param>
  public virtual void AddElemName(String name, int arrayx)
  {
    // Does nothing when tracing is disabled.
    if (mBitFieldList != null)
      mBitFieldList.AddElemName(name, arrayx);
  }
	
  /// <summary>
  /// Create a new bit field by uniquifying the specified
  /// name and creating a bit field object that is added to the bit offset
  /// list.
  /// </summary>
  /// <param name="name">The bit field name.</param>
  /// <param name="bitCount">The length of the bit field.</param>
  public virtual void NewBitField(String name, int bitCount)
  {
    // The new field starts at the current bit count of the message.
    if (mBitFieldList != null)
      mBitFieldList.NewBitField(name, mMessageBuffer.MsgBitCnt, bitCount);
  }

  /// <summary>
  /// Pops a type name from the stack.
  /// </summary>
  public virtual void RemoveLastElemName()
  {
    // Does nothing when tracing is disabled.
    if (mBitFieldList != null)
      mBitFieldList.RemoveLastElemName();
  }
	
  /// <summary>
  /// Sets the bit count for the current bit field.
  /// </summary>
  public virtual void SetBitCount()
  {
    // Does nothing when tracing is disabled or there is no current field.
    if (mBitFieldList != null) {
      // The field's length is the number of bits encoded since its offset; for example, offset 10
      // and a count of 17 give 7.
      Asn1PerBitField field = mBitFieldList.CurrBitField;
      if (field != null)
        field.BitCount = mMessageBuffer.MsgBitCnt - field.BitOffset;
    }
  }

  /// <summary>
  /// Sets the bit offset value after setting any bit skips.
  /// </summary>
  public virtual void SetBitOffset()
  {
    // Moves the offset past any skipped bits, such as alignment padding.
    if (mBitFieldList != null)
      mBitFieldList.BitOffset = mMessageBuffer.MsgBitCnt;
  }
}
}
