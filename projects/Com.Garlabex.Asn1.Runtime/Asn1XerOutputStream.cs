/*
 * Writes XER text to a stream through an in-memory encode buffer. Every encoding call goes to
 * mBuffer, and each call that adds text then checks whether the buffered length has reached the
 * threshold given at construction; if so, all of it is written to the stream and the buffer is
 * emptied. The indentation level and tag state live in mBuffer and survive each emptying, so the
 * output continues as one document. Flush and Close write whatever is left before the base class
 * runs.
 */
using System.IO;

namespace Com.Garlabex.Asn1.Runtime
{
    /// <summary>
    /// XER encoder that writes to a stream. The text is built in an Asn1XerEncodeBuffer and
    /// written to the stream whenever bufSize bytes have collected, and on Flush and Close.
    /// </summary>
    public class Asn1XerOutputStream : Asn1OutputStream, Asn1XerEncoder
    {
        // Fields

        protected internal Asn1XerEncodeBuffer mBuffer;
        /// <summary>
        /// Threshold in bytes for sending buffered text to the stream. With 0, as the one-argument
        /// constructor passes, any call that leaves text in the buffer sends it at once.
        /// </summary>
        private int mBufferSize;

        // Properties

        protected internal int mState
        {
            // Reads and writes the state field of mBuffer itself, so this stream and its buffer
            // always see the same value.
            get { return mBuffer.mState; }
            set { mBuffer.mState = value; }
        }

        public virtual int State
        {
            set { mBuffer.mState = value; }
        }

        // Constructors

        public Asn1XerOutputStream(Stream os) : this(os, false, 0)
        {
        }

        public Asn1XerOutputStream(Stream os, bool canonical, int bufSize) : base(os)
        {
            mBuffer = new Asn1XerEncodeBuffer(canonical, 0);
            mBufferSize = bufSize;
        }

        // Methods

        private void WriteBuffer(bool force)
        {
            // An empty buffer is never written. The whole buffer goes out, not just bufSize bytes:
            // with bufSize 1024 and 1030 bytes buffered, all 1030 are written.
            if (mBuffer.MsgLength > 0 && (force || mBuffer.MsgLength >= mBufferSize))
            {
                // Level and state belong to the document, so only the bytes are dropped.
                os.Write(mBuffer.Buffer, 0, mBuffer.MsgLength);
                int level = mBuffer.mLevel, state = mBuffer.mState;
                mBuffer.Reset();
                mBuffer.mLevel = level;
                mBuffer.mState = state;
            }
        }

        public override void Flush()
        {
            // Pending text is written whatever the threshold, and before base.Flush, so those
            // bytes are part of what gets flushed.
            WriteBuffer(true);
            base.Flush();
        }

        public override void Close()
        {
            // The buffered tail is written ahead of base.Close, so text that never reached the
            // threshold still ends up in the stream.
            WriteBuffer(true);
            base.Close();
        }

        public virtual void Write(string data) { Copy(data); }

        public virtual void Copy(byte data) { mBuffer.Copy(data); WriteBuffer(false); }

        public virtual void Copy(byte[] data) { mBuffer.Copy(data); WriteBuffer(false); }

        public virtual void Copy(byte[] data, int off, int len) { mBuffer.Copy(data, off, len); WriteBuffer(false); }

        public virtual void Copy(string data) { mBuffer.Copy(data); WriteBuffer(false); }

        /// <summary>
        /// No threshold check follows a level change; the next call that adds text makes it.
        /// </summary>
        public virtual void IncrLevel() { mBuffer.IncrLevel(); }

        public virtual void DecrLevel() { mBuffer.DecrLevel(); }

        public virtual void Indent() { mBuffer.Indent(); WriteBuffer(false); }

        public virtual void EncodeByte(byte data) { mBuffer.EncodeByte(data); WriteBuffer(false); }

        public virtual void EncodeData(string data) { mBuffer.EncodeData(data); WriteBuffer(false); }

        public virtual void EncodeBinStrValue(byte[] bits, int nbits) { mBuffer.EncodeBinStrValue(bits, nbits); WriteBuffer(false); }

        public virtual void EncodeHexStrValue(byte[] data) { mBuffer.EncodeHexStrValue(data); WriteBuffer(false); }

        public virtual void EncodeObjectId(int[] data) { mBuffer.EncodeObjectId(data); WriteBuffer(false); }

        public virtual void EncodeStartDocument() { mBuffer.EncodeStartDocument(); WriteBuffer(false); }

        public virtual void EncodeEndDocument() { mBuffer.EncodeEndDocument(); WriteBuffer(false); }

        public virtual void EncodeStartElement(string elemName) { EncodeStartElement(elemName, null); }

        public virtual void EncodeStartElement(string elemName, string attribute) { mBuffer.EncodeStartElement(elemName, attribute); WriteBuffer(false); }

        public virtual void EncodeEndElement(string elemName) { mBuffer.EncodeEndElement(elemName); WriteBuffer(false); }

        public virtual void EncodeEmptyElement(string elemName) { EncodeEmptyElement(elemName, null); }

        public virtual void EncodeEmptyElement(string elemName, string attribute) { mBuffer.EncodeEmptyElement(elemName, attribute); WriteBuffer(false); }

        public virtual void EncodeNamedValueElement(string valueName) { mBuffer.EncodeNamedValueElement(valueName); WriteBuffer(false); }

        public virtual void EncodeNamedValue(string valueName, string elemName) { EncodeNamedValue(valueName, elemName, null); }

        public virtual void EncodeNamedValue(string valueName, string elemName, string attribute)
        {
            // Built from the three public calls, so the buffer may be written to the stream
            // between them when the threshold is reached.
            EncodeStartElement(elemName, attribute);
            EncodeNamedValueElement(valueName);
            EncodeEndElement(elemName);
        }

        /// <summary>
        /// Passes this stream rather than mBuffer to Asn1XerUtil.EncodeReal, so any text it adds
        /// through this object gets the threshold checks.
        /// </summary>
        public virtual void EncodeRealValue(double value, string elemName) { Asn1XerUtil.EncodeReal(this, value, elemName); }

        public virtual void EncodeRealValue(double value, string elemName, string attribute)
        {
            // The element is opened here so the attribute can be written, and EncodeReal is given
            // null instead of the element name.
            EncodeStartElement(elemName, attribute);
            Asn1XerUtil.EncodeReal(this, value, null);
            EncodeEndElement(elemName);
        }
    }
}
