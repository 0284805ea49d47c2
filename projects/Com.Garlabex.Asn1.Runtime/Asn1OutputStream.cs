using System;
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// Write-only stream over os. Seeking, position, length, writing, flushing and closing all go
    /// straight to os, so they behave as os does.
    /// </summary>
    public abstract class Asn1OutputStream: Stream
    {
        // Fields

        protected internal Stream os;

        // Properties

        public override Boolean CanRead => false;

        public override Boolean CanSeek => os.CanSeek;

        public override Boolean CanWrite => os.CanWrite;

        public override Int64 Length => os.Length;

        public override Int64 Position { get => os.Position; set => os.Position = value; }

        // Methods

		public override long Seek(long offset, SeekOrigin origin)
		{
            return os.Seek(offset, origin);
		}

        public override void SetLength(long value)
        {
            os.SetLength(value);
        }

        /// <summary>
        /// Constructs a new ASN.1 I/O Stream
        /// </summary>
        /// <param name="os">Underlying stream to use for output</param>
        public Asn1OutputStream(Stream os)
		{
			this.os = os;
		} 

        /// <summary>
        /// Reading is never supported, matching CanRead returning false.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes an array of bytes
        /// </summary>
        /// <param name="b">a byte array</param>
        /// <exception><see cref="Exception">I/O error has occurred</see></exception>
        public virtual void Write(byte[] b)
		{
			os.Write(b, 0, b.Length);
		}

        /// <summary>
        /// Writes a subrange of bytes from the specified array into this stream
        /// </summary>
        /// <param name="b">A byte array</param>
        /// <param name="off">Offset into the array for start of write</param>
        /// <param name="len">Number of bytes to stream</param>
        /// <exception cref="Exception">I/O error has occurred</exception>
        public override void Write(byte[] b, int off, int len)
		{
			os.Write(b, off, len);
		}

        /// <summary>
        /// Write one byte to an output stream
        /// </summary>
        /// <param name="b">Byte to write</param>
        /// <exception cref="Exception">I/O error has occurred</exception>
        public virtual void WriteByte(int b)
		{
			// Only the low 8 bits of b are written; 0x1FF writes 0xFF.
			os.WriteByte((byte)b);
		}

        public override void WriteByte(byte b)
        {
            os.WriteByte(b);
        }

        /// <summary>
        /// Closes the stream and releases any system resources associated with this stream
        /// </summary>
        /// <exception cref="Exception">I/O error has occurred</exception>
        public override void Close()
		{
			// Closing this wrapper also closes the wrapped stream.
			os.Close();
		}

        /// <summary>
        /// Flushes this stream by writing any buffered characters to the underlying
        /// stream, and flushes the underlying stream
        /// </summary>
        /// <exception cref="Exception">I/O error has occurred</exception>
        public override void Flush()
		{
			os.Flush();
		}
	}
}
