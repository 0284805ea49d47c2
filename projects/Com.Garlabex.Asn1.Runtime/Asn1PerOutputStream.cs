using System;
using System.IO;
using System.Collections;

namespace Com.Garlabex.Asn1.Runtime
{

/// <summary>
/// <p>Class to provide encoding services for Packed Encoding Rules (PER).
/// </summary>
///
/// <remarks>
/// <p>This class extends the <code>Asn1OutputStream</code> class, encodes into an 
/// <code>Asn1PerEncodeBuffer</code> and uses an 
/// <code>OutputStream</code> as the destination for encoded data.</p>
/// </remarks>

///
public class Asn1PerOutputStream : Asn1OutputStream
{
  /// <summary>
  /// All encode calls go to this buffer first; WriteBuffer moves its whole bytes to the underlying
  /// stream once enough have built up.
  /// </summary>
  internal Asn1PerEncodeBuffer mBuffer;
  /// <summary>
  /// Threshold in bytes for WriteBuffer: encoded bytes stay in mBuffer until its message byte count
  /// reaches this value, so smaller values send data to the stream sooner.
  /// </summary>
  private int mBufferSize = 512;
  /// <summary>
  /// Each MemoryStream listed here receives a copy of every byte written to the underlying stream,
  /// in the same order; the trace handler adds its own capture buffer here.
  /// </summary>
  private ArrayList mCaptureBufferList = new ArrayList(5);

  /// <summary>
  /// The attribute used to access an instance of the tracing facility for
  /// this stream. This will be null if tracing has not been enabled.
  /// </summary>
  protected internal Asn1PerOutputStreamTraceHandler mTraceHandler;

  /// <summary>
  /// Returns the stream's per-encoder trace handler or null if the
  /// per-encoder tracing facility is not enabled for this stream.
  /// </summary>
  public virtual Asn1PerTraceHandler TraceHandler
  {
    // Returned through the base type, so callers see only the Asn1PerTraceHandler members unless
    // they cast.
    get { return mTraceHandler; }
  }

  /// <summary>
  /// Indicates whether the stream is aligned PER.
  /// </summary>
  public virtual bool Aligned
  {
    // Fixed at construction, because the aligned flag is passed only to the buffer constructor.
    get { return mBuffer.IsAligned(); }
  }

  /// <summary>
  /// Prints a section of the stream's messages buffer in binary format.
  /// </summary>
  ///
  /// <param name="varName">the variable name to dump in the output</param>
  public virtual void BinDump(String varName)
  {
    // The writer is left open on purpose, since disposing it would also close the process's
    // standard output.
    StreamWriter outs = new StreamWriter(
                           Console.OpenStandardOutput(),
                           Console.Out.Encoding);
    // AutoFlush makes the dump appear as it is written, because this writer is never flushed or
    // closed here.
    outs.AutoFlush = true;
    BinDump(outs, varName);
  }

  /// <summary>
  /// Prints a section of the stream's messages buffer in binary format.
  /// The output section contains any bytes which were encoded since the last 
  /// call to either the Reset() method or to this method.
  /// </summary>
  ///
  /// <param name="outs">the stream to which to write the binary dump.</param>
  /// <param name="varName">the variable name to dump in the output</param>
  ///
  public virtual void BinDump(StreamWriter outs, String varName)
  {
    // The trace handler is created in every constructor, so it is not null here; it prints nothing
    // unless Enable was called first.
    mTraceHandler.Print(outs, varName);
  }


/// <summary>
/// Constructs a new PER-encoded data output stream.
/// </summary>
///
/// <param name="os">the underlying output stream. The value should be saved
/// by the application so it can be used to write the underlying buffer
/// to after it is encoded.</param>
///
/// <param name="aligned">true if the aligned version of PER is to be used
///  when encoding into the buffer.</param>
///
public Asn1PerOutputStream (Stream os, bool aligned) : base (os)
{
  // The buffer must exist before the trace handler, because the handler's base constructor reads
  // outs.mBuffer.
  mBuffer = new Asn1PerEncodeBuffer (aligned);
  mTraceHandler = new Asn1PerOutputStreamTraceHandler (this);
  // Links the buffer back to the handler so that bit fields can be recorded during encoding.
  mBuffer.mTraceHandler = mTraceHandler;
}

/// <summary>
/// Constructs a new PER-encoded data output stream based on the 
/// underlying stream.  The buffer size attribute can be overridden
/// by specifying the value explicitly using this constructor.
/// </summary>
///
/// <param name="os">the underlying output stream. The value should be saved
/// by the application so it can be used to write the underlying buffer
/// to after it is encoded.</param>
///
/// <param name="bufSize">the size to set the internal buffer to for buffering
/// the output bytes.</param>
///
/// <param name="aligned">true if the aligned version of PER is to be used
///  when encoding into the buffer.</param>
///
public Asn1PerOutputStream (Stream os, int bufSize, bool aligned) : base (os)
{
  mBuffer = new Asn1PerEncodeBuffer (aligned);
  mTraceHandler = new Asn1PerOutputStreamTraceHandler (this);
  mBuffer.mTraceHandler = mTraceHandler;

  // Set after the buffer is built; it changes only when WriteBuffer flushes, not the buffer's own
  // capacity.
  mBufferSize = bufSize;
}

/// <summary>
/// Flushes this data output stream.
/// </summary>
///
public override void Flush ()
{
  try
  {
    // Whole bytes are written whatever the byte threshold; a trailing partial byte stays in the
    // buffer.
    WriteBuffer (true);
  }
  catch (Asn1Exception e)
  {
    // Asn1Exception is wrapped in IOException, so callers of Flush see the usual stream exception
    // type.
    throw new IOException (e.Message);
  }

  base.Flush ();
}

/// <summary>
/// Closes the underlying stream.
/// </summary>
///
public override void Close ()
{
  // Whole bytes still buffered are written before closing; this count includes any partially
  // filled last byte.
  int nbytes = mBuffer.MsgByteCnt;
  //
  // write remaining bytes in output buffer to stream
  //
  if (nbytes > 0)
    Write (mBuffer.Buffer, 0, nbytes);

  // The base stream is closed last, because the remaining bytes above must reach it first.
  base.Close ();
}

  /// <summary>
  /// Called after every encode step. Once the buffer holds at least mBufferSize bytes, or when
  /// forceFlush is set, whole bytes are sent to the stream and any bits of a partial last byte are
  /// carried into the emptied buffer.
  /// </summary>
  internal void WriteBuffer (bool forceFlush)
  {
    if (forceFlush || mBuffer.MsgByteCnt >= mBufferSize)
    {
      // Read before Reset, which clears the count.
      int nbits = mBuffer.MsgBitCnt;               // save number of bits encoded
      int nbytes = nbits / 8;                      // number of whole bytes
      // Example: 4100 bits gives 512 whole bytes and 4 bits left over, which must be carried
      // forward.
      int bitsleft = nbits % 8;                    // number of bits in last partial byte

      // if the number of bits in last byte is 0
      if (bitsleft == 0)
      {
        // With no partial byte, every byte goes out and the buffer can be emptied completely.
        Write (mBuffer.Buffer, 0, nbytes);         // write all bytes to output
        mBuffer.Reset ();                          // reset internal buffer count
      }
      else
      {
        // This is the buffer's own array, so lastByte must be copied out before Reset and
        // re-encoding reuse the array.
        byte[] mA = mBuffer.Buffer;

        // write all but last partial byte to output
        Write (mA, 0, nbytes);

        // save last partial byte
        byte lastByte = mA[nbytes];

        // Reset has to come before EncodeBits, or the leftover bits would be appended after the
        // bytes already written.
        mBuffer.Reset ();                          // reset internal buffer count

        // re-encode the bits of the partial last byte
        mBuffer.EncodeBits (lastByte, bitsleft);
      }
    }
  }

///
/// <summary>
/// Performs byte alignment
/// </summary>
///
public virtual void ByteAlign ()
{
  // Padding happens inside the buffer only, so no WriteBuffer call is needed because the threshold
  // check runs after the next encode.
  mBuffer.ByteAlign ();
}

/// <summary>
/// Encodes a single bit into the bit stream.
/// </summary>
///
public virtual void EncodeBit (bool value)
{
  // Passes an empty identifier, so the traced bit field has no name.
  mBuffer.EncodeBit (value, "");
  // Every public encode method ends with this call, so the buffer is drained at the threshold; new
  // encode methods must keep that pattern.
  WriteBuffer(false);
}

/// <summary>
/// Encodes a single bit into the bit stream.
/// </summary>
///
public virtual void EncodeBit (bool value, String ident)
{
  mBuffer.EncodeBit (value, ident);
  WriteBuffer(false);
}

/// <summary>
/// Encodes bits.  Bits are read from high-to-low order.
///
/// </summary>
///
/// <param name="value">value to encode</param>
///
/// <param name="nbits">number of bits to encode</param>
///
/// <exception cref="Asn1Exception">beyond buffer length</exception>
///
public virtual void EncodeBits (byte value, int nbits)
{
  // The high-order nbits of value are encoded.
  mBuffer.EncodeBits (value, nbits);
  WriteBuffer(false);
}

/// <summary>
/// Encodes bits.  Bits are read from high-to-low order and the last
/// byte has it's lower order unsignificant bits padded with zeroes.
///
/// </summary>
///
/// <param name="value">the octet string to encode</param>
///
/// <param name="offset">the byte offset in buf to start copying bytes from</param>
///
/// <param name="nbits">number of bits to encode.</param>
///
/// <exception cref="Asn1Exception">beyond buffer length</exception>
///
public virtual void EncodeBits (byte[] value, int offset, int nbits)
{
  // Uses the default trace identifier "value".
  mBuffer.EncodeBits (value, offset, nbits, "value");
  WriteBuffer(false);
}

/// <summary>
/// 
/// Encodes bits.  Bits are read from high-to-low order and the last
/// byte has it's lower order unsignificant bits padded with zeroes.
///
/// </summary>
///
/// <param name="value">the octet string to encode</param>
///
/// <param name="offset">the byte offset in buf to start copying bytes from</param>
///
/// <param name="nbits">number of bits to encode.</param>
///
/// <param name="ident">identifier</param>
///
/// <exception cref="Asn1Exception">beyond buffer length</exception>
///
public virtual void EncodeBits (byte[] value, int offset, int nbits,
                                String ident)
{
  // ident names the bit field in the trace output.
  mBuffer.EncodeBits (value, offset, nbits, ident);
  WriteBuffer(false);
}

/// <summary>
/// Encodes a character string into PER.
/// </summary>
///
/// <param name="value">the string to encode</param>
///
/// <param name="nchars">the number of characters to be encoded</param>
///
/// <param name="offset">the index in the string of the first character
/// to encode</param>
///
/// <param name="abpc">bits per character for aligned PER</param>
///
/// <param name="ubpc">bits per character for unaligned PER</param>
///
/// <param name="charSet">the set of characters that are valid characters
/// for this character string type.</param>
///
/// <exception cref="Asn1MaxLengthContentException">invalid size</exception>
///
public virtual void EncodeCharString (String value, int nchars,
                                      int offset,
                                      int abpc, int ubpc,
                                      Asn1CharSet charSet)
{
  // abpc or ubpc is used depending on whether the buffer is aligned.
  mBuffer.EncodeCharString (value, nchars, offset, abpc, ubpc, charSet);
  WriteBuffer(false);
}


/// <summary>
/// Encodes an "adjusted" constrained whole number into the PER bit stream.
/// For a detailed description of this whole number encoding, refer to
/// Chapter 13 of Dubuisson's "ASN.1 Communication Between Heterogeneous
/// Systems" and references to the ASN.1 PER spec. This method is also
/// used to encode constrained integers into the bit stream.
///
/// </summary>
///
/// <param name="adjustedValue">the adjusted whole number value to be encoded</param>
///
/// <param name="rangeValue">the value representing the range of possible values
///   which determines the number of bits used to encode the value.
///   A value of the range minus 1 is passed as argument. For example,
///   for an integer constrained to values between -128 and 127 (one
///   byte range), the function is called with rangeValue = 255</param>
///
/// <param name="ident">identification string for the integer value</param>
///
/// <exception cref="Asn1Exception">the adjusted value is greater than
/// the range value</exception>
///
public virtual void EncodeConsWholeNumber (long adjustedValue,
                                           long rangeValue, 
                                           String ident)
{
  // For example, a value in the range -128 to 127 is passed as value + 128 with rangeValue 255,
  // which fits in 8 bits.
  mBuffer.EncodeConsWholeNumber (adjustedValue, rangeValue, ident);
  WriteBuffer(false);
}

/// <summary>
/// Encodes an "adjusted" constrained whole number into the PER bit stream.
/// For a detailed description of this whole number encoding, refer to
/// Chapter 13 of Dubuisson's "ASN.1 Communication Between Heterogeneous
/// Systems" and references to the ASN.1 PER spec. 
/// This method is also used to encode constrained integers into the
/// bit stream.
///
/// </summary>
///
/// <param name="adjustedValue">the adjusted whole number value to be encoded</param>
///
/// <param name="rangeValue">the value representing the range of possible values
///   which determines the number of bits used to encode the value.
///   A value of the range minus 1 is passed as argument. For example,
///   for an integer constrained to values between -128 and 127 (one
///   byte range), the function is called with rangeValue = 255</param>
///
/// <exception cref="Asn1Exception">the adjusted value is greater than
/// the range value</exception>
///
public virtual void EncodeConsWholeNumber (long adjustedValue,
                                           long rangeValue)
{
  // Uses the default trace identifier "value".
  mBuffer.EncodeConsWholeNumber (adjustedValue, rangeValue, "value");
  WriteBuffer(false);
}

/// <summary>
/// Encodes an unconstrained integer into the PER bit stream as
/// 2's compliment
///
/// </summary>
///
/// <param name="value">the integer to encode</param>
///
/// <param name="nbits">the number of bits to encode</param>
///
/// <param name="ident">the identification string for the integer value</param>
///
public virtual void EncodeInt (long value, int nbits, String ident)
{
  // Writes exactly nbits bits in two's complement.
  mBuffer.EncodeInt (value, nbits, ident);
  WriteBuffer(false);
}

/// <summary>
/// Encodes an unconstrained integer into the PER bit stream as
/// 2's compliment using the specified number of bits.
///
/// </summary>
///
/// <param name="value">the integer to encode</param>
///
/// <param name="nbits">the number of bits to encode</param>
///
public virtual void EncodeInt (long value, int nbits)
{
  // Uses the default trace identifier "value".
  mBuffer.EncodeInt (value, nbits, "value");
  WriteBuffer(false);
}

/// <summary>
/// Encodes an integer into the bit stream as  in Appendix C.2.2 of the ITU-T
/// standard.
///
/// </summary>
///
/// <param name="value">the unconstrained integer to encode</param>
///
/// <param name="encodeLen">true if the integer length should be encoded</param>
///
/// <param name="signExtend">true if the integer should be sign extended out to an
///   octet boundary</param>
///
/// <param name="ident">the identification string for the integer value</param>
///
public virtual void EncodeInt (long value, bool encodeLen, bool signExtend,
                               string ident)
{
  // When encodeLen is true, a length is written before the value octets.
  mBuffer.EncodeInt (value, encodeLen, signExtend, ident);
  WriteBuffer(false);
}

/// <summary>
/// Encodes an integer into the bit stream as  in Appendix C.2.2 of the ITU-T
/// standard.
///
/// </summary>
///
/// <param name="value">the unconstrained integer to encode</param>
///
/// <param name="encodeLen">true if the integer length should be encoded</param>
///
/// <param name="signExtend">true if the integer should be sign extended out to an
///   octet boundary</param>
///
public virtual void EncodeInt (long value, bool encodeLen, bool signExtend)
{
  // Uses the default trace identifier "value".
  mBuffer.EncodeInt (value, encodeLen, signExtend, "value");
  WriteBuffer(false);
}


/// <summary>
/// Encodes a length value into the PER buffer as a normally small length.
/// </summary>
///
/// <param name="value">the length to encode.</param>
///
/// <returns>returns the number of bits used in the instance of the data which
/// is used to denote a fragment size (i.e., 
/// <code>Asn1RunTime.EncodeLengthFragment</code>) when locating a large
/// size. Otherwise, it returns zero.</returns>
///
public virtual long EncodeLength (long value)
{
  // The return value is captured before WriteBuffer, which may reset the buffer counts.
  long ret = mBuffer.EncodeLength (value);
  WriteBuffer (false);
  return ret;
}

/// <summary>
/// Encode a length value into the buffer taking into account whether the
/// length is normally small. Also, an upper bound is given which guarantees
/// the length does not exceed this value.
/// </summary>
///
/// <param name="value">the whole number to encode into the buffer</param>
///
/// <param name="lower">the lower limit whole number.</param>
///
/// <param name="upper">the upper limit whole number.</param>
///
public virtual void EncodeLength (long value, long lower, long upper)
{
  // value is expected to lie between lower and upper inclusive.
  mBuffer.EncodeLength (value, lower, upper);
  WriteBuffer (false);
}

/// <summary>
/// Encodes a length determinant and "end of message" bit into the bit
/// stream.
/// </summary>
///
/// <param name="value">the length to encode</param>
///
///
///
///
public virtual void EncodeLengthEOM (long value)
{
  // Writes a length determinant together with an end-of-message bit.
  mBuffer.EncodeLengthEOM (value);
  WriteBuffer (false);
}

/// <summary>
/// Encodes an octet string into the PER bit stream.
///
/// </summary>
///
/// <param name="value">the octet string to encode</param>
///
/// <param name="offset">the byte offset in value to begin encoding.</param>
///
/// <param name="nbytes">the number of bytes to encode.</param>
///
/// <exception cref="Asn1Exception">no data passed</exception>
///
///
public virtual void EncodeOctetString (byte[] value, int offset, int nbytes)
{
  // Writes nbytes bytes from value, starting at offset.
  mBuffer.EncodeOctetString (value, offset, nbytes);
  WriteBuffer(false);
}

/// <summary>
/// Encodes an ASN.1 OBJECT IDENTIFIER value in the buffer.
///
/// </summary>
///
/// <param name="value">an array of ints with the object identifier encoding:
///
/// <blockquote>
/// value[0] - the length of the array (value.length)
/// <br>value[1] - the number of components in the OID
/// <br>value[2] - the first component of the OID
/// <br>...
/// <br>value[n] - the n'th component of the OID (OID.length - 1)
/// </blockquote>
/// </param>
public virtual void EncodeOIDLengthAndValue (int[] value)
{
  // value[0] holds the array length and value[1] the component count, as described above.
  mBuffer.EncodeOIDLengthAndValue (value);
  WriteBuffer(false);
}

/// <summary>
/// 
/// Encodes an ASN.1 RELATIVE-OID value in the buffer.
///
/// </summary>
///
/// <param name="value">an array of ints with the relative object identifier encoding:
///
/// <blockquote>
/// value[0] - the length of the array (value.length)
/// <br>value[1] - the number of components in the ROID
/// <br>value[2] - the first component of the ROID
/// <br>...
/// <br>value[n] - the n'th component of the ROID (ROID.length - 1)
/// </blockquote>
/// </param>
public virtual void EncodeRelOIDLengthAndValue (int[] value)
{
  // Laid out the same way as the OID array.
  mBuffer.EncodeRelOIDLengthAndValue (value);
  WriteBuffer(false);
}

/// <summary>
/// Encodes a specified number of octets from the given byte array to
/// aligned or unaligned PER encoded data overlaying with to the existing
/// bits in the last byte if unaligned encoding is used. This function is
/// intended for encoding open types.
///
/// </summary>
///
/// <param name="value">the source array containing bytes to encode</param>
///
/// <param name="offset">the byte offset to start encoding</param>
///
/// <param name="nbytes">the number of bytes to encode</param>
/// 
public virtual void EncodeOpenType (byte[] value, int offset, int nbytes)
{
  // In unaligned PER the bytes are laid over the existing bits of the last byte.
  mBuffer.EncodeOpenType (value, offset, nbytes);
  WriteBuffer(false);
}


/// <summary>
/// Encodes a normally small non-negative whole number as specified in
/// 10.6 of ITU-T X.691.
///
/// </summary>
///
/// <param name="value">the small non-negative number to encode in the buffer</param>
///
/// <exception cref="Asn1ConstraintException">argument value is invalid</exception>
///
public virtual void EncodeSmallNonNegWholeNumber (int value)
{
  // Throws Asn1ConstraintException for an invalid value.
  mBuffer.EncodeSmallNonNegWholeNumber (value);
  WriteBuffer(false);
}


/// <summary>
/// Adds a MemoryStream to the list of buffers to which copies of the
/// data encoded by this output stream should be written to.
/// </summary>
/// <param name="buffer">Output stream to add.</param>
public virtual void AddCaptureBuffer(MemoryStream buffer) {
  // Adding the same stream twice means it receives every byte twice.
  mCaptureBufferList.Add(buffer);
}

/// <summary>
/// Removes a MemoryStream from the list of buffers to which copies of
/// the data encoded by this output stream should be written to.
/// </summary>
/// <param name="buffer">Output stream to remove.</param>
public virtual void RemoveCaptureBuffer(MemoryStream buffer) {
  // Compares by reference and removes only the first match, so a stream added twice must be
  // removed twice.
  for (int i = 0; i < mCaptureBufferList.Count; i++) {
    // Reference equality: a different stream holding the same contents does not match.
    if (buffer == (MemoryStream)mCaptureBufferList[i]) {
      mCaptureBufferList.RemoveAt(i);
      break;
    }
  }
}

/// <summary>
/// Capture buffers are written after the underlying stream, so they only get bytes the stream
/// accepted without throwing.
/// </summary>
public override void Write (byte[] b)
{
  // The whole array is written, from offset 0 for b.Length bytes.
  this.os.Write (b, 0, b.Length);

  for (int i = 0; i < mCaptureBufferList.Count; i++)
    ((MemoryStream)mCaptureBufferList[i]).Write (b, 0, b.Length);
}

/// <summary>
/// WriteBuffer uses this overload, so every drained chunk also reaches each capture buffer.
/// </summary>
public override void Write (byte[] b, int off, int len)
{
  // Writes len bytes from b, starting at off.
  os.Write (b, off, len);

  for (int i = 0; i < mCaptureBufferList.Count; i++)
    ((MemoryStream)mCaptureBufferList[i]).Write (b, off, len);
}

/// <summary>
/// Only the low 8 bits of b are kept; for example 0x1FF becomes 0xFF.
/// </summary>
public override void WriteByte (int b)
{
  // The unchecked default conversion truncates the value instead of throwing.
  byte value = (byte)b;
  // The truncated byte goes to the stream and to every capture buffer.
  os.WriteByte (value);

  for (int i = 0; i < mCaptureBufferList.Count; i++)
    ((MemoryStream)mCaptureBufferList[i]).WriteByte (value);
}

/// <summary>
/// Same fan-out as WriteByte(int), without the conversion.
/// </summary>
public override void WriteByte (byte b)
{
  // Written to the stream before the capture buffers.
  os.WriteByte (b);

  // Each capture buffer gets the byte in order.
  for (int i = 0; i < mCaptureBufferList.Count; i++)
    ((MemoryStream)mCaptureBufferList[i]).WriteByte (b);
}

/*--**  end of public methods  **-----------------------------------------------*/
}
}
