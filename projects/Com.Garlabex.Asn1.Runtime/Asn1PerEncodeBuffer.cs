using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
	
	/// <summary>An implementation of Asn1EncodeBuffer for the ASN.1 packed encoding rules (PER)</summary>
	/// <version>    5.8.5
	/// </version>
	public class Asn1PerEncodeBuffer:Asn1EncodeBuffer, Asn1PerMessageBuffer
	{
		private static readonly byte[] ZEROBYTE = new byte[1];
		private static Asn1RunTime rt = Asn1RunTime.Instance();

		/// <summary> <p>Creates a PER encode buffer for use in data encoding. The
		/// resulting buffer is empty with the default initial
		/// buffer size (specified in Asn1EncodeBuffer) and the
		/// default buffer increment size.</p>
		/// 
		/// <p>Unlike unaligned PER, aligned PER encodings are aligned on byte
		/// (or octet) boundaries. This flag therefore determines the outcome of any
		/// bit alignment operation. Specifically, if TRUE, then any bits written to
		/// the buffer will be placed at the next octet boundary specifed by the
		/// aligned PER encoding rules.</p>
		/// 
		/// </summary>
		/// <param name="aligned">true if encoding is to be aligned, FALSE otherwise.
		/// </param>
		public Asn1PerEncodeBuffer(bool aligned)
		{
			InitBlock(aligned);
		}
		
		/// <summary> <p>Creates a PER encode buffer of default initial size
		/// (specified in the Asn1EncodeBuffer no-arg constructor) with the
		/// specified buffer increment size.</p>
		/// 
		/// <p>Unlike unaligned PER, aligned PER encodings are aligned on byte
		/// (or octet) boundaries. This flag therefore determines the outcome of any
		/// bit alignment operation. Specifically, if TRUE, then any bits written to
		/// the buffer will be placed at the next octet boundary specifed by the
		/// aligned PER encoding rules.</p> 
		/// 
		/// </summary>
		/// <param name="aligned">true if encoding is to be aligned, FALSE otherwise.
		/// </param>
		/// <param name="sizeIncrement">The buffer size increment. Each time the PER encode
		/// buffer overflows, the buffer will be resized to hold another
		/// sizeIncrement bytes, then the message will be copied into it.</param>
		public Asn1PerEncodeBuffer(bool aligned, int sizeIncrement):base(sizeIncrement)
		{
			InitBlock(aligned);
		}
		
		/// <summary> <p>Returns the internal buffer from the Asn1PerEncodeBuffer.  Note that
		/// this is the actual byte buffer used to store the encoded message, not a copy. </p>
		/// 
		/// <p>If the caller needs a copy of the encoded message, the getMsgCopy() method
		/// may be used. Unlike other buffer classes in the runtime, the Asn1PerEncodeBuffer's
		/// native buffer can not be trimmed. To access the native buffer, both the 
		/// msgLength property and the getInputStream methods may be used to determine the
		/// total length of the message.</p> 
		/// 
		/// <p>The MsgByteCnt property may also be used to determine the number of octets
		/// in the encoded message. The MsgBitCnt property may be used to determine how
		/// many bits have been encoded in the current message, which may start and end within
		/// octets.</p>
		/// 
		/// </summary>
		/// <returns> A reference to the buffer in which the message was encoded.
		/// </returns>
		public virtual byte[] Buffer
		{
			get
			{
				return mData;
			}
			
		}
		
		/// <summary>
		/// Provides access to the current data byte index for the message buffer.
		/// </summary>
		public virtual int ByteIndex
		{
			get
			{
				return mByteIndex;
			}
		}

        /// <summary> Returns a MemoryStream object for the internal
        /// data byte array associated with the PER encode buffer.
        /// </summary>
        /// <returns>
        /// A reference to a Stream object associated with the PER encode
        /// buffer's internal data byte array.
        /// </returns>
        public virtual MemoryStream ByteArrayInputStream
        {
            get
            {
                // mByteIndex is the index of the last octet written, not a count; with no data
                // written it is -1 and the stream is empty.
                return new MemoryStream(mData, 0, mByteIndex + 1);
            }
        }
		
        /// <summary />
        public virtual int MsgBitCnt
        {
            get
            {
                // The encoder uses mByteIndex directly because it already points at the current
                // octet.
                return Asn1PerUtil.GetMsgBitCnt(mByteIndex, this.mBitOffset);
            }

        }

        /// <summary> <b>Experimental.</b> Returns the number of bytes that the encoded message
        /// takes up in the current buffer. Note that this can differ from the total
        /// byte count of the encoded message, since the encode buffer need not
        /// be on an octet boundary. For example, the encoding:
        /// 
        /// C0 3333 33
        /// 
        /// is two bytes in length, but the encoded message requires 3 bytes
        /// to encode it.
        /// 
        /// </summary>
        public virtual int MsgByteCnt
        {
            get
            {
                // A partly filled final octet counts as a whole octet.
                return mByteIndex + 1;
            }
        }

        /// <summary> <b>Experimental.</b> Returns a copy of the encoded message without having
        /// an exception thrown if the buffer is too small. This
        /// differs from the getMsgCopy method, which forces a copy of the ByteBuffer
        /// payload contained in the encode buffer instance.
        /// 
        /// </summary>
        public override byte[] MsgCopy
        {
            get
            {
                int ofs = 0;
                int length = MsgByteCnt;
                byte[] msgdata = new byte[length];

                Array.Copy(mData, ofs, msgdata, 0, length);
                return msgdata;
            }
        }

        /// <summary> <b>Experimental.</b> Returns the length of the encoded message in bytes.
        /// 
        /// Only use for byte-aligned PER encodings. For unaligned PER encodings use
        /// MsgBitCnt instead to determine the number of bits used to encode the message.
        /// 
        /// </summary>
        public override int MsgLength
        {
            get
            {
                return MsgByteCnt;
            }
        }

        /// <summary>
        /// Returns the current encoder trace handler.
        /// </summary>
        public virtual Asn1PerTraceHandler TraceHandler
        {
            get
            {
                return mTraceHandler;
            }
        }

        private int mBitOffset;
        private bool mbAligned = false;
        protected internal Asn1PerTraceHandler mTraceHandler =
            null;

        private void InitBlock(bool aligned)
        {
            // Both indexes start at -1, meaning no octet has been started yet.
            mBitOffset = -1;
            mByteIndex = -1;
            mbAligned = aligned;
            this.mTraceHandler = new Asn1PerEncodeTraceHandler(this);
        }

        /// <summary>Dumps the bits/values for a PER encoding to an output stream</summary>
        /// <param name="outs">Output destination for bin dump.</param>
        /// <param name="varName">Name of variable being dumped.</param>
        /// <returns>None.</returns>
        /// <seealso cref="Com.Garlabex.Asn1.Runtime.Asn1PerBitFieldPrinter"/>.
        public override void BinDump(StreamWriter outs, string varName)
        {
            this.mTraceHandler.Print(outs, varName);
        }

        /// <summary> Advances the bit cursor to the next octet boundary if the encoding is
        /// aligned. This function is mainly used internally for aligned PER encodings
        /// and should not generally not need to be called directly.
        /// 
        /// </summary>
        /// <returns> None.
        /// </returns>
        public virtual void ByteAlign()
        {
            if (mbAligned)
            {
                // A new octet is started only when the next bit is written, so aligning an
                // encoding that is already aligned adds no padding octet.
                mBitOffset = -1;
            }
        }

        /// <summary> Checks the amount of room available in the current encode buffer.
        /// If the buffer is not large enough to accommodate the specified
        /// number of bytes, it is reallocated to a larger size.
        /// 
        /// </summary>
        /// <param name="bytesRequired">The number of bytes required to hold a proposed
        /// value.
        /// </param>
        /// <returns> None.
        /// </returns>
        protected internal override void CheckSize(int bytesRequired)
        {
            // One extra octet is reserved because mByteIndex is pre-incremented before each write.
            base.CheckSize(bytesRequired + 1);
        }

        /// <summary> Encodes an 8-bit unsigned value.
        /// 
        /// </summary>
        /// <param name="value">Octet to copy.
        /// </param>
        public override void Copy(byte value)
        {
            try
            {
                // An 8-bit width never triggers the argument exception, so swallowing it cannot
                // hide a real failure.
                EncodeBits(value, 8);
            }
            catch (Asn1InvalidArgException)
            { }
        }

        /// <summary> Encodes an array of octets.
        /// 
        /// </summary>
        /// <param name="value">Octets to copy.
        /// </param>
        public override void Copy(byte[] value)
        {
            EncodeBits(value, 0, value.Length * 8);
        }

        /// <summary> encode a single bit - one bit per boolean value - into the PER
        /// encoded message buffer.
        /// 
        /// </summary>
        /// <param name="value">Boolean value to be encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeBit(bool value, string ident)
        {
            if (ident != null)
            {
                mTraceHandler.NewBitField(ident, 1);
            }

            if (mBitOffset < 0)
            {
                CheckSize(1);
                // A new octet is zeroed before bits are ORed into it, since the array may hold
                // data from before a Reset.
                mData[++mByteIndex] = 0;
                mBitOffset = 7;
            }

            if (value)
            {
                mData[mByteIndex] |= (byte)(1 << mBitOffset);
            }

            mBitOffset--;
        }

        /// <summary> Encode a single bit - one bit per boolean value - into the PER
        /// encoded message buffer, passing default identifier.
        /// 
        /// </summary>
        /// <param name="value">Boolean value to be encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeBit(bool value)
        {
            EncodeBit(value, "value");
        }

        /// <summary> <p>Encodes the first (leftmost) nbits of value as an
        /// unsigned PER bit field.</p>
        /// 
        /// </summary>
        /// <param name="value">Value containing the bits to encode.
        /// </param>
        /// <param name="nbits">Number of bits to encode.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeBits(byte value, int nbits)
        {
            if (nbits > 0)
            {
                byte mask = (byte)(255);

                if (nbits > 8)
                {
                    throw new Asn1InvalidArgException("nbits", System.Convert.ToString(nbits));
                }

                // The field is the top nbits of value; the low bits are cleared so they cannot
                // leak into the next field.
                mask = (byte)(mask << 8 - nbits);
                value = (byte)(value & mask);

                if (mBitOffset < 0)
                {
                    // No room in current byte so need to allocate a new one
                    CheckSize(1);
                    mData[++mByteIndex] = value;
                    mBitOffset = 7 - nbits;
                }
                else
                {
                    int freeBits = mBitOffset + 1;
                    int usedBits = 7 - mBitOffset;
                    // The top of value fills the free low bits of the current octet.
                    mData[mByteIndex] |= (byte)((value & 0xFF) >> usedBits);

                    mBitOffset -= nbits;
                    if (mBitOffset < -1)
                    {
                        // Need to allocate a new byte
                        CheckSize(1);
                        // The bits that overflowed go into a new octet. Example: with 3 bits free
                        // and nbits=5, mBitOffset drops to -3, the low 2 value bits shift up by 3,
                        // and mBitOffset becomes 5.
                        mData[++mByteIndex] = (byte)(value << freeBits);
                        mBitOffset += 8;
                    }
                }
            }
        }

        /// <summary>
        /// Encodes a bit field array.
        /// </summary>
        /// <param name="value">Octet array containing bit field to encode.</param>
        /// <param name="offset">Starting byte offset of octet array.</param>
        /// <param name="nbits">Number of bits to encode.</param>
        /// <param name="ident">Identifer for this value.</param>
        public virtual void EncodeBits(byte[] value, int offset, int nbits, string ident)
        {
            mTraceHandler.NewBitField(ident, nbits);

            if (nbits > 0)
            {
                int j = 0;
                int nbitsr = nbits % 8;
                int nbytes = nbits / 8;

                if (nbytes > 0)
                {
                    // On an octet boundary, whole octets are copied in one block. mByteIndex is
                    // moved past the first octet and then to the last octet copied.
                    if (mBitOffset < 0)
                    {
                        // Shortcut if data can be copied directly
                        CheckSize(nbytes);
                        ++mByteIndex;
                        Array.Copy(value, offset, mData, mByteIndex, nbytes);
                        mByteIndex += (nbytes - 1);
                        j = nbytes;
                    }
                    else
                    {
                        for (j = 0; j < nbytes; j++)
                        {
                            EncodeBits(value[j + offset], 8);
                        }
                    }
                }

                if (nbitsr != 0)
                {
                    // The leftover bits are taken from the top of the next source octet.
                    EncodeBits(value[j + offset], nbitsr);
                }
            }
        }

        /// <summary> <p>Encodes a sequence of bits from an array of octets</p>
        /// 
        /// </summary>
        /// <param name="value">Octet array containing bit field to encode.
        /// </param>
        /// <param name="offset">Starting byte offset of octet array.
        /// </param>
        /// <param name="nbits">Number of bits to encode.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeBits(byte[] value, int offset, int nbits)
        {
            EncodeBits(value, offset, nbits, "value");
        }

        /// <summary> <p>Encodes a character string.</p>
        /// 
        /// </summary>
        /// <param name="value">String to be encoded.
        /// </param>
        /// <param name="nchars">Number of characters to be encoded from string.
        /// </param>
        /// <param name="offset">Starting offset of character in string to be encoded.
        /// </param>
        /// <param name="abpc">The number of bits per characters if the alignedchoice is
        /// selected (typically 8, 16, or 32).
        /// </param>
        /// <param name="ubpc">The number of bits per characters if the unalignedchoice is
        /// selected (typically 7, 16, 32).
        /// </param>
        /// <param name="charSet">Character set associates with the ASN.1 type.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeCharString(string value, int nchars, int offset, int abpc, int ubpc, Asn1CharSet charSet)
        {
            int numBits, val;

            if (charSet != null)
            {
                bool useCharIndex = false;

                numBits = charSet.GetNumBitsPerChar(IsAligned());

                // The same code-or-index rule is used by the decoder; the two must stay identical
                // or strings will decode wrongly.
                if (System.Math.Pow(2, numBits) - 1 < charSet.MaxValue)
                {
                    useCharIndex = true;
                }

                mTraceHandler.NewBitField("value", nchars * numBits);

                for (int i = 0; i < nchars; i++)
                {
                    val = (int)value[offset + i];

                    if (!useCharIndex)
                    {
                        EncodeInt(val, numBits, null);
                    }
                    else
                    {
                        int ndx = charSet.GetCharIndex(val);
                        EncodeInt(ndx, numBits, null);
                    }
                }
            }
            else
            {
                numBits = IsAligned() ? abpc : ubpc;
                mTraceHandler.NewBitField("value", nchars * numBits);

                for (int i = 0; i < nchars; i++)
                {
                    val = (int)value[offset + i];
                    EncodeInt(val, numBits, null);
                }
            }

            rt.Lcheck(2);
        }

        /// <summary> Encodes an adjusted constrained whole number
        /// 
        /// </summary>
        /// <param name="adjustedValue">The adjusted constrained whole value. Calculate the
        /// adjusted_value as follows, given a proposed_value:
        /// 
        /// adjusted_value = proposed_value - constraint_lower_bound
        /// 
        /// If called with a proposed_value less than the lower bound of
        /// the constraint, this function will cause the process to
        /// terminate uncerimoniously and should be avoided.
        /// 
        /// </param>
        /// <param name="rangeValue">The range of values the number may contain (e.g. for
        /// a range (lb..ub) range_value will be (ub - lb + 1).
        /// 
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeConsWholeNumber(long adjustedValue, long rangeValue, string ident)
        {
            int numBits, nocts;

            numBits = Asn1Integer.GetBitCount(rangeValue - 1);

            // long.MaxValue is exempt from this check, presumably for the unbounded case. Negative
            // adjusted values are not rejected here.
            if ((adjustedValue >= rangeValue) && (rangeValue != long.MaxValue))
            {
                throw new Asn1InvalidArgException("adjustedValue", System.Convert.ToString(adjustedValue));
            }

            rt.Lcheck(2);

            if (!mbAligned)
            {
                EncodeInt(adjustedValue, numBits, ident);
            }
            else if (rangeValue <= 255)
            {
                EncodeInt(adjustedValue, numBits, ident);
            }
            else if (rangeValue == 256)
            {
                ByteAlign();
                EncodeInt(adjustedValue, 8, ident);
            }
            else if (rangeValue <= 65536)
            {
                ByteAlign();
                EncodeInt(adjustedValue, 16, ident);
            }
            else
            {
                if (adjustedValue == 0)
                {
                    nocts = 0;
                }
                else
                {
                    // nocts is the number of value octets minus one. Example: 70000 has 17 bits,
                    // so (17-1)/8 = 2, meaning 3 octets.
                    nocts = (Asn1Integer.GetBitCount(adjustedValue) - 1) / 8;
                }

                // The length field is just wide enough to count the octets needed for the range,
                // and it must match DecodeConsWholeNumber exactly.
                int nbitsForLength = Asn1Integer.GetBitCount((((numBits + 7) / 8) - 1));
                EncodeInt(nocts, nbitsForLength, "length");
                ByteAlign();

                if (adjustedValue == 0)
                {
                    EncodeInt(0, 8, "value");
                }
                else
                {
                    // The value is encoded as whole octets with no length and no sign extension.
                    // This assumes GetBitCount rounded up to whole octets agrees with nocts+1.
                    EncodeInt(adjustedValue, false, false);
                }
            }
        }

        /// <summary> Encodes an adjusted constrained whole number. Calls
        /// encodeConsWholeNumber(int adjustedValue,long rangeValue, java.lang.String ident)
        /// passing it the identifier: "value".
        /// 
        /// </summary>
        /// <param name="adjustedValue">The adjusted constrained whole value. Calculate the
        /// adjusted_value as follows, given a proposed_value:
        /// 
        /// adjusted_value = proposed_value - constraint_lower_bound
        /// 
        /// If called with a proposed_value less than the lower bound of
        /// the constraint, this function will cause the process to
        /// terminate uncerimoniously and should be avoided.
        /// 
        /// </param>
        /// <param name="rangeValue">The range of values the number may contain (e.g. for
        /// a range (lb..ub) range_value will be (ub - lb + 1).
        /// 
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeConsWholeNumber(long adjustedValue, long rangeValue)
        {
            EncodeConsWholeNumber(adjustedValue, rangeValue, "value");
        }

        /// <summary> Encodes an unsigned long as a sequence of up to 64 bits.
        /// 
        /// </summary>
        /// <param name="value">The value to encode.
        /// </param>
        /// <param name="nbits">Number of bits to encode.
        /// </param>
        /// <param name="ident">Identifier associated with the field being encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeInt(long value, int nbits, string ident)
        {
            if (ident != null)
            {
                mTraceHandler.NewBitField(ident, nbits);
            }

            if (nbits > 0)
            {
                long mask;

                // The field is left-justified so that its top octet can be taken with a 56-bit
                // unsigned shift. Only the low nbits of value are sent.
                value = value << (64 - nbits);

                while (nbits > 0)
                {
                    mask = Asn1Util.URShift(value, 56);

                    if (nbits > 8)
                    {
                        EncodeBits((byte)(mask), 8);
                    }
                    else
                    {
                        EncodeBits((byte)(mask), nbits);
                    }

                    value = (value << 8);
                    nbits -= 8;
                }
            }
        }

        /// <summary> Encode an unsigned long as a sequence of up to 64 bits. Calls 
        /// encodeInt(long value, int nbits, java.lang.String ident) passing it
        /// the default identifier: "value".
        /// 
        /// </summary>
        /// <param name="value">The value to encode.
        /// </param>
        /// <param name="nbits">Number of bits to encode.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeInt(long value, int nbits)
        {
            EncodeInt(value, nbits, "value");
        }

        /// <summary> Encode an integer as a sequence of octets.
        /// 
        /// </summary>
        /// <param name="value">The value to encode.
        /// </param>
        /// <param name="encodeLen">Encode a length determinant before the value.
        /// </param>
        /// <param name="signExtend">Sign extend during encoding. For signed integers, set to true. For unsigned integers, set to false.
        /// </param>
        /// <param name="ident">Identifier.
        /// </param>
        /// <returns> None.
        /// </returns>	
        public virtual void EncodeInt(long value, bool encodeLen, bool signExtend, string ident)
        {
            int nbits, nocts;

            nbits = Asn1Integer.GetBitCount(value);

            // Round up to nearest byte
            while ((nbits % 8) != 0)
            {
                nbits++;
            }

            rt.Lcheck(2);

            if (signExtend)
            {
                // An extra octet is added when the top bit would give the wrong sign. Example: 128
                // has 8 bits with the top bit set, so it is sent as 00 80.
                long mask = (long)1 << (nbits - 1);

                // Check to see if sign extension is required
                if (((value < 0) && ((value & mask) == 0)) ||
                    ((value > 0) && ((value & mask) != 0)))
                {
                    nbits += 8;
                }
            }

            if (encodeLen)
            {
                nocts = nbits / 8;
                EncodeLength(nocts);
                // The value octets follow the length on an octet boundary in aligned mode.
                ByteAlign();
            }

            EncodeInt(value, nbits, ident);
        }

        /// <summary> Encodes an integer as a sequence of octets. Calls
        /// encodeInt(long value, boolean encodeLen, boolean signExtend, java.lang.String ident)
        /// passing it the default identifier: "value".
        /// 
        /// </summary>
        /// <param name="value">The value to encode.
        /// </param>
        /// <param name="encodeLen">Encode a length determinant before the value.
        /// </param>
        /// <param name="signExtend">Sign extend during encoding. For signed integers, set to true. For unsigned integers, set to false.
        /// </param>
        /// <returns> None.
        /// </returns>	
        public virtual void EncodeInt(long value, bool encodeLen, bool signExtend)
        {
            EncodeInt(value, encodeLen, signExtend, "value");
        }

        /// <summary> <p>Encodes an ASN.1 length determinant. If there is not enough room in
        /// the current encode buffer, the buffer is reallocated to a larger size.</p>
        /// 
        /// </summary>
        /// <param name="value">The value to encode. Must be greater than or equal to zero.
        /// </param>
        public virtual long EncodeLength(long value)
        {
            long len = value;

            ByteAlign();

            // Lengths below 128 use one octet starting with bit 0. Lengths below 16384 use the
            // prefix 1 followed by 15 bits whose top bit is also 0, giving the pattern 10 that
            // DecodeLength reads.
            if (value < 128)
            {
                EncodeInt(value, 8, "length");
            }
            else if (value < 16384)
            {
                EncodeBit(true, "extlen");
                EncodeInt(value, 15, "length");
            }
            else
            {
                long val = value / 16384;

                // A fragment holds at most 4 times 16K. The number of units actually written is
                // returned so the caller can loop over the rest.
                if (val > 4)
                {
                    val = 4;
                }

                EncodeBit(true, "extlen");
                EncodeBit(true, "extlen");
                EncodeInt(val, 6, "len*16k");
                len = 16384 * val;
            }

            rt.Lcheck(2);

            return (len);
        }

        /// <summary> <p>Encodes an Unaligned PER BitString length determinant for a 
        /// specified length value.  If the value is not within the range of the possible values as
        /// specified in the constraints (lower, upper), a RuntimeException or RangeException will be
        /// thrown.  The RuntimeException will be thrown when the value passed in is less than the lower
        /// bound of the constraint.  A RangeException will be thrown if the passed in value is greater
        /// than the upper bound of the constraint. Note:  The RangeException is a subclass of the
        /// RuntimeException.</p>
        /// 
        /// </summary>
        /// <param name="value">The value of the bit string length to encode.
        /// </param>
        /// <param name="lower">The lower value of the bit string length constraint.
        /// </param>
        /// <param name="upper">The upper value of the bit string length constraint.
        /// </param>
        public virtual void EncodeLength(long value, long lower, long upper)
        {
            if ((value < lower) || (value > upper))
            {
                throw new Asn1ConsVioException("length", value);
            }
            {
                if (upper < 65536L)
                {
                    /* this is a constrained length for the
                    *  number of bits preceded by the exponent: 1 General Constrained
                    *  Rules (ITU-T REC X.691, Section 10.9).
                    */
                    if (lower != upper)
                    {
                        EncodeConsWholeNumber(value - lower, upper - lower + 1, "length");
                    }
                }
                else
                {
                    EncodeLength(value);
                }
            }
        }

        /// <summary> <p>Encodes an ASN.1 length determinant or octet string fragment.</p>
        /// 
        /// </summary>
        /// <param name="value">The value to encode. Must be greater than or equal to zero.
        /// </param>
        public virtual void EncodeLengthEOM(long value)
        {
            // After a whole number of 16K fragments, a zero length is needed to end the sequence.
            // Any failure in writing it is swallowed.
            if ((value >= 0x4000) && (value % 0x4000 == 0))
            {
                try
                {
                    EncodeLength(0);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>Encode the length and value of an Object Identifier.</summary>
        /// <param name="value">The value of the object identifier.</param>
        public virtual void EncodeOIDLengthAndValue(int[] value)
        {
            int nocts, i;

            // The first two arcs are merged into one identifier, so the loop starts at arc 2.
            // value must hold at least two arcs.
            nocts = Asn1RunTime.GetIdentBytesCount((value[0] * 40) + value[1]);

            for (i = 2; i < value.Length; i++)
            {
                nocts += Asn1RunTime.GetIdentBytesCount(value[i]);
            }

            EncodeLength(nocts);
            mTraceHandler.NewBitField("value", nocts * 8);

            CheckSize(nocts);

            // The first two arcs are merged as arc0*40 + arc1, which is the standard object
            // identifier rule.
            long first = (value[0] * 40) + value[1];
            EncodeIdentifier(first);

            for (i = 2; i < value.Length; i++)
            {
                EncodeIdentifier(value[i]);
            }
        }

        /// <summary>Encode the length and value of a Relative Object Identifier.</summary>
        /// <param name="value">The value of the object identifier.</param>
        public virtual void EncodeRelOIDLengthAndValue(int[] value)
        {
            int nocts, i;

            nocts = 0;

            for (i = 0; i < value.Length; i++)
            {
                nocts += Asn1RunTime.GetIdentBytesCount(value[i]);
            }

            EncodeLength(nocts);
            mTraceHandler.NewBitField("value", nocts * 8);

            CheckSize(nocts);

            for (i = 0; i < value.Length; i++)
            {
                EncodeIdentifier(value[i]);
            }
        }

        /// <summary> Encodes an ASN.1 PER octet string fragment.</summary>
        /// <param name="value">Octet string to be encoded.
        /// </param>
        /// <param name="offset">Starting byte offset of octet string in value array to be
        /// encoded.
        /// </param>
        /// <param name="nbytes">Number of bytes to be encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeOctetString(byte[] value, int offset, int nbytes)
        {
            int i = nbytes;
            int nocts;
            int ofs = offset;

            do
            {
                // Encode length fragment
                nocts = (int)EncodeLength(i);
                if (nocts > 0)
                {
                    ByteAlign();
                    EncodeBits(value, ofs, nocts * 8);
                }

                i -= nocts;

                if (i <= 0)
                {
                    break;
                }

                ofs += nocts;
            }
            while (true);

            rt.Lcheck(2);

            /* Check for MOD 16K */
            EncodeLengthEOM(nbytes);
        }

        /// <summary> Encode the data as an open type in a PER message.</summary>
        /// <param name="value">Octet string to be encoded.
        /// </param>
        /// <param name="offset">Starting byte offset of octet string in value array to be
        /// encoded.
        /// </param>
        /// <param name="nbytes">Number of bytes to be encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeOpenType(byte[] value, int offset, int nbytes)
        {
            if (nbytes == 0)
            {
                // An empty open type is sent as a single zero octet, so that the content is never
                // empty.
                EncodeOctetString(ZEROBYTE, 0, 1);
            }
            else
            {
                EncodeOctetString(value, offset, nbytes);
            }
        }

        /// <summary> Encode the data as an open type in a PER message.</summary>
        /// <param name="buffer">The encoded data to write as an open type fragment.
        /// </param>
        /// <param name="elemName">Element name to add to trace element name list. If null
        ///	value, no new element is added.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeOpenType(Asn1PerEncodeBuffer buffer, string elemName)
        {
            if (elemName != null)
            {
                mTraceHandler.AddElemName(elemName, -1);
            }
            ByteAlign();
            // The whole inner buffer is sent as octets, including any padding bits in its last
            // octet.
            EncodeOpenType(buffer.Buffer, 0, buffer.MsgByteCnt);
            if (elemName != null)
            {
                mTraceHandler.RemoveLastElemName();
            }
        }

        /// <summary> Encode a small non-negative whole number.</summary>
        /// <param name="value">Integer to be encoded.
        /// </param>
        /// <returns> None.
        /// </returns>
        public virtual void EncodeSmallNonNegWholeNumber(int value)
        {
            if (value < 64)
            {
                /* Small value */
                EncodeInt(value, 7);
            }
            else
            {
                /* Large value */
                EncodeBit(true, ">= 64");
                ByteAlign();
                EncodeInt(value, true, false);
            }
            rt.Lcheck(2);
        }

        /// <summary> Returns a InputStream object for the internal
        /// byte array data associated with the PER encode
        /// buffer.
        /// 
        /// </summary>
        /// <returns> A reference to a Stream object associated with the PER encode
        /// buffer's internal byte array buffer.
        /// </returns>
        public override Stream GetInputStream()
        {
            return ByteArrayInputStream;
        }

        /// <summary> <p> Dumps the contents of the current PER encode buffer to standard
        /// out. </p>
        /// 
        /// </summary>
        /// <returns> None.
        /// </returns>
        public override void HexDump()
        {
            Asn1MessageBuffer.HexDump(ByteArrayInputStream);
        }

        /// <summary> Returns a boolean indicating if the encoding is aligned (TRUE) or
        /// unaligned (FALSE).
        /// 
        /// </summary>
        /// <returns> TRUE if the current encoder is aligned, FALSE otherwise.
        /// </returns>
        public virtual bool IsAligned()
        {
            return mbAligned;
        }

        /// <summary> Resets the buffer. Use to reuse an existing object instead
        /// of creating a new one (for performance).
        /// 
        /// </summary>
        /// <returns> None.
        /// </returns>
		public override void Reset()
        {
            mByteIndex = -1;
            mBitOffset = -1;
            // The data array is not cleared; EncodeBit zeros each new octet as it is used, so old
            // bytes are never read back.
            mTraceHandler.Reset();
        }

        /// <summary> Reverses the order of a range of bytes within a buffer.
        /// Used to fix up integer values in little endian encodings.
        /// 
        /// </summary>
        /// <param name="offset">Byte offset within buffer to start reversing.
        /// </param>
        /// <param name="nbytes">Number of bytes to reverse.
        /// </param>
        /// <returns> None.
        /// </returns>		
        public virtual void ReverseBytes(int offset, int nbytes)
        {
            int s, e;
            byte lo;
            for (s = offset, e = offset + (nbytes - 1); s < e; s++, e--)
            {
                lo = mData[e];
                mData[e] = mData[s];
                mData[s] = lo;
            }
        }

        /// <summary>Indicate whether bit/byte operations should be aligned to octet boundaries.</summary>
        /// <param name="value"></param>
        public virtual void SetAligned(bool value)
        {
            mbAligned = value;
        }

        /// <summary />
        public override void Write(Stream outs)
        {
            outs.Write(mData, 0, mByteIndex + 1);
        }

        //	 Private member functions
        private void EncodeIdentifier(long ident)
        {
            long mask = 0x7F;
            int nocts = 0;

            nocts = Asn1RunTime.GetIdentBytesCount(ident);
            // The mask starts one group above the top 7-bit group; each pass shifts it down by 7
            // before extracting. Every group except the last gets the continuation bit 0x80.
            mask = mask << (nocts * 7);

            rt.Lcheck(2);

            while (nocts > 0)
            {
                mask = Asn1Util.URShift(mask, 7);
                nocts--;
                long val = (Asn1Util.URShift(ident & mask, (nocts * 7)));

                if (nocts > 0)
                {
                    val = val | 0x80;
                }

                EncodeInt(val, 8, null);
            }
        }

        /// <summary /> 
        public override string ToString()
        {
            StringBuilder strbuf = new StringBuilder();

            for (int ii = 0; ii < mByteIndex + 1; ii++)
            {
                strbuf.Append(Asn1Util.ToHexString(mData[ii]));
            }
            return strbuf.ToString();
        }
    }
}
