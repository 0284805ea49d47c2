using System;
using System.IO;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
	
	/// <summary>An implementation of Asn1DecodeBuffer for the ASN.1 packed encoding rules (PER)</summary>
	/// <version>5.8.5</version>
	public class Asn1PerDecodeBuffer:Asn1DecodeBuffer, Asn1PerMessageBuffer
	{
		
		private static Asn1RunTime rt = Asn1RunTime.Instance();
		
		/// <summary>Creates a PER decode data buffer with the specified encoded message byte array.</summary>
		/// <param name="msgdata">The PER-encoded data which is to be decoded.</param>
		/// <param name="aligned">A flag indicating whether the PER encoding is aligned (TRUE) or unaligned (FALSE).</param>
		public Asn1PerDecodeBuffer(byte[] msgdata, bool aligned):base(msgdata)
		{
			InitBlock(aligned);
		}
		
		/// <summary>Creates a PER decode data buffer with the specified encoded message input stream.</summary>
		/// <param name="istream">The PER-encoded data which is to be decoded.</param>
		/// <param name="aligned">A flag indicating whether the PER encoding is aligned (TRUE) or unaligned (FALSE).</param>
		public Asn1PerDecodeBuffer(Stream istream, bool aligned):base(istream)
		{
			InitBlock(aligned);
		}
		
		/// <summary>Returns the current PER trace handler.</summary>
		public virtual Asn1PerTraceHandler TraceHandler
		{
			get
			{
				return this.mTraceHandler;
			}
			
		}
		private int mCurrOctet;
		private bool mbAligned;
		protected internal Asn1PerTraceHandler mTraceHandler;
		
		/// <summary> Returns the number of bits that have been decoded in the current encoded
		/// message. 
		/// </summary>
		/// <returns> Number of bits decoded in encoded message.
		/// </returns>
        public virtual long BitOffset
        {
            get
            {
                // BitOffset counts the bits already consumed: mByteCount is taken to include the
                // octet held in mCurrOctet, so one is subtracted and the bits still unread in that
                // octet are left to Asn1PerUtil.GetMsgBitCnt.
                return Asn1PerUtil.GetMsgBitCnt(mByteCount - 1, this.mBitOffset);
            }
        }
		
		/// <summary> <b>Experimental.</b> Returns the number of bits decoded in the current
		/// encoded message. This interface is identical to getBitOffset(),
		/// except it returns an int value rather than a long.
		/// 
		/// </summary>
		/// <returns> Number of bits decoded in encoded message.
		/// </returns>
		public virtual int MsgBitCnt
		{
			get
			{
				// Same count as BitOffset, narrowed to int; it can wrap on messages of more than
				// about 268 million octets.
				return Asn1PerUtil.GetMsgBitCnt(mByteCount - 1, this.mBitOffset);
			}
			
		}
		/// <summary>
		/// -1 means no partially read octet is held, so the next bit read pulls a fresh octet from
		/// the stream; 7 down to 0 is the index of the next unread bit in mCurrOctet, most
		/// significant first.
		/// </summary>
		private int mBitOffset = - 1;
		
		private void  InitBlock(bool aligned)
		{
			this.mbAligned = aligned;
			// Every buffer gets its own trace handler, and that handler keeps a back reference to
			// this buffer.
			this.mTraceHandler = new Asn1PerDecodeTraceHandler(this);
		}
		
		/// <summary>Dumps the bits/values for a PER encoding to a print stream.</summary>
		/// <param name="varName">Variable name identifying the decode buffer contents.</param>
		/// <returns>None</returns>
		/// <seealso cref="Com.Garlabex.Asn1.Runtime.Asn1PerBitFieldPrinter"/>
		public virtual void  BinDump(System.String varName)
		{
			// AutoFlush makes the dump appear at once, even though this writer is never closed or
			// disposed.
			StreamWriter console = new StreamWriter(System.Console.OpenStandardOutput(), System.Console.Out.Encoding)
				{
					AutoFlush = true
				};

			BinDump(console, varName);
		}
		
		/// <summary>Dumps the bits/values for a PER encoding to an output stream</summary>
		/// <param name="outs">Output destination for bin dump.</param>
		/// <param name="varName">Name of variable being dumped.</param>
		/// <seealso cref="Com.Garlabex.Asn1.Runtime.Asn1PerBitFieldPrinter"/>.
		public virtual void  BinDump(StreamWriter outs, System.String varName)
		{
			mTraceHandler.Print(outs, varName);
		}
		
		/// <summary>Advances the bit cursor to the next octet boundary if the encoding is
		/// aligned. This function is mainly used internally for aligned PER encodings
		/// and should not generally not need to be called directly.
		/// </summary>
		/// <returns> None.
		/// </returns>
		public virtual void  ByteAlign()
		{
			// In unaligned mode this does nothing, so the cursor may stay in the middle of an
			// octet.
			if (mbAligned)
			{
				// Any bits left in the current octet are dropped as padding; the next read begins
				// on the following octet.
				mBitOffset = - 1;
			}
		}
		
		// Public member functions
		/// <summary> Decode a sequence of bits - one bit per boolean value - from the PER
		/// encoded message.
		/// 
		/// </summary>
		/// <param name="ident">Identifier associated with the value being decoded.
		/// </param>
		/// <returns> The boolean value decoded from the encoded message.
		/// </returns>
		public virtual bool DecodeBit(System.String ident)
		{
			if (ident != null)
			{
				mTraceHandler.NewBitField(ident, 1);
			}
			// The octet is read lazily, only when a bit is actually needed, so a trailing
			// alignment never consumes an octet it does not use.
			if (mBitOffset < 0)
			{
				mCurrOctet = base.ReadByte();
				mBitOffset = 7;
			}
			bool value_Renamed = (mCurrOctet & (1 << mBitOffset)) != 0;
			mBitOffset--;
			return value_Renamed;
		}
		
		/// <summary> Decode a sequence of bits - one bit per boolean value - from the PER
		/// encoded message. Calls decodeBit(java.lang.String ident) passing
		/// it the default identifier: "value".
		/// 
		/// </summary>
		/// <returns> The boolean value decoded from the encoded message.
		/// </returns>
		public virtual bool DecodeBit()
		{
			return DecodeBit("value");
		}
		
		/// <summary> Decode a sequence of up to 64 bits from the PER encoded message into an
		/// long.
		/// 
		/// </summary>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <param name="ident">Identifier associated with the value being decoded.
		/// </param>
		/// <returns> A long value containing the decoded bits.
		/// </returns>
		public virtual long DecodeBitsToLong(int nbits, System.String ident)
		{
			// The limit is 64 because the result is accumulated in a long; zero bits is allowed
			// and returns 0 without reading anything.
			if ((nbits < 0) || (nbits > 64))
			{
				throw new Asn1InvalidArgException("nbits", System.Convert.ToString(nbits));
			}
			if (ident != null)
			{
				mTraceHandler.NewBitField(ident, nbits);
			}
			
			long value_Renamed = 0;
			
			if (nbits > 0)
			{
				if (mBitOffset < 0)
				{
					mCurrOctet = base.ReadByte();
					mBitOffset = 7;
				}
				
				int n = mBitOffset + 1;
				if (nbits <= n)
				{
					// The whole field fits in the current octet. Example: mBitOffset=5 gives n=6
					// and mask 0x3F; with nbits=2 the shift is 4, which keeps bits 5 and 4.
					byte mask = (byte) ((1 << n) - 1);
					value_Renamed = (mCurrOctet & mask);
					value_Renamed = Asn1Util.URShift(value_Renamed, (n - nbits));
					mBitOffset -= nbits;
				}
				else
				{
					// The field runs past this octet. Its low mBitOffset+1 bits become the high
					// part of the value, then whole octets are shifted in, then a final partial
					// octet.
					long mask = (1 << (mBitOffset + 1)) - 1;
					value_Renamed = (mCurrOctet & mask);
					nbits -= (mBitOffset + 1);
					mBitOffset = - 1;
					while (nbits >= 8)
					{
						mCurrOctet = base.ReadByte();
						value_Renamed = (value_Renamed << 8) | (uint) mCurrOctet;
						nbits -= 8;
					}
					if (nbits > 0)
					{
						mCurrOctet = base.ReadByte();
						// The last partial octet leaves 8-nbits bits unread. Example: with 3 bits
						// needed, mBitOffset becomes 4 and the octet is shifted right by 5.
						mBitOffset = 7 - nbits;
						value_Renamed = (value_Renamed << nbits) | ((uint) mCurrOctet >> (mBitOffset + 1));
					}
				}
			}
			
			// The license check runs after the bits are read, so the cursor has already moved even
			// if the check throws.
			rt.Lcheck(2);
			
			return value_Renamed;
		}
		
		/// <summary> Decode a sequence of up to 64 bits from the PER encoded message into an
		/// long. Calls public long decodeBits(int nbits, java.lang.String
		/// ident) passing it the default identifier: "value".
		/// 
		/// </summary>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <returns> A long value containing the decoded bits.
		/// </returns>
		public virtual long DecodeBitsToLong(int nbits)
		{
			return DecodeBitsToLong(nbits, "value");
		}
		
		/// <summary> Decode a sequence of up to 32 bits from the PER encoded message into an
		/// int.
		/// 
		/// </summary>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <param name="ident">Identifier associated with the value being decoded.
		/// </param>
		/// <returns> A value containing the decoded bits.
		/// </returns>
		public virtual int DecodeBitsToInt(int nbits, System.String ident)
		{
			if ((nbits < 0) || (nbits > 32))
			{
				throw new Asn1InvalidArgException("nbits", System.Convert.ToString(nbits));
			}
			// This second range check applies the tighter 32-bit limit before the shared 64-bit
			// path runs; the cast then keeps only the low 32 bits.
			return (int) DecodeBitsToLong(nbits, ident);
		}
		
		/// <summary> Decode a sequence of up to 32 bits from the PER encoded message into an
		/// int. Calls
		/// decodeBits(int nbits, java.lang.String ident) passing it the
		/// default identifier: "value".
		/// 
		/// </summary>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <returns> A value containing the decoded bits.
		/// </returns>
		public virtual int DecodeBitsToInt(int nbits)
		{
			return DecodeBitsToInt(nbits, "value");
		}
		
		/// <summary> Decode a sequence of bits from the PER encoded message into an octet
		/// array.
		/// 
		/// </summary>
		/// <param name="data">Byte array to contain the decoded bits. This array is
		/// assumed to be at least (nbits/8 + 1) bytes long. It is up to the
		/// caller to ensure this is the case.
		/// </param>
		/// <param name="offset">Position within 'data' byte array to start storing
		/// decoded bits.
		/// </param>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <param name="ident">Identifier associated with the value being decoded.
		/// </param>
		/// <returns> None.
		/// </returns>
		public virtual void  DecodeBitsToOctetArray(byte[] data, int offset, int nbits, System.String ident)
		{
			int nbytes = (nbits + 7) / 8;
			int j = 0;
			
			// ident is passed on without a null check, unlike the bit and long decoders.
			mTraceHandler.NewBitField(ident, nbits);
			
			// The bound is checked in whole octets: 9 bits need 2 octets starting at offset.
			if (nbytes > (data.Length - offset))
			{
				throw new Asn1EndOfBufferException(this);
			}
			
			rt.Lcheck(2);
			
			// On an octet boundary the octets are copied in bulk. A trailing partial octet is kept
			// as mCurrOctet so that its remaining bits can still be read.
			if (mBitOffset == - 1)
			{
				/* Shortcut if the data is already byte (octet) aligned */
				Read(data, offset, nbytes);
				nbits %= 8;
				
				j = offset + nbytes - 1;
				if (nbits != 0)
				{
					mCurrOctet = data[j];
					// Example: with 3 of its bits used, mBitOffset is 4.
					mBitOffset = 7 - nbits;
				}
			}
			else
			{
				j = offset;
				
				// n1 is the number of bits still unread in mCurrOctet and m1 the number already
				// used. Each output octet joins the unread bits of one input octet with the top m1
				// bits of the next.
				int n1 = mBitOffset + 1;
				int m1 = 8 - n1;
				
				while (nbits >= 8)
				{
					data[j] = (byte) (mCurrOctet << m1);
					mCurrOctet = base.ReadByte();
					data[j++] |= (byte) (mCurrOctet >> n1);
					nbits -= 8;
				}
				
				if (nbits >= n1)
				{
					data[j] = (byte) (mCurrOctet << m1);
					
					int used1 = nbits - n1;
					if (used1 > 0)
					{
						mCurrOctet = base.ReadByte();
						data[j] |= (byte) (mCurrOctet >> n1);
						mBitOffset = 7 - used1;
					}
					else
					{
						// The tail ended exactly at the end of mCurrOctet, so the next read must
						// fetch a new octet.
						mBitOffset = - 1;
					}
				}
				else if (nbits > 0)
				{
					data[j] = (byte) (mCurrOctet << m1);
					mBitOffset -= nbits;
				}
			}
			
			if (nbits > 0)
			{
				// The unused low bits of the last output octet are cleared. Example: nbits=3 gives
				// mask 0xE0. This step is skipped when the count is a whole number of octets.
				int mask1 = - 1 << 8 - nbits;
				data[j] = (byte) (data[j] & mask1);
			}
		}
		
		/// <summary> Decode a sequence of bits from the PER encoded message into an octet
		/// array. Equivalent to calling void
		/// decodeBits(byte[] data, int offset, int nbits, java.lang.String
		/// ident) with the default identifier: "value".
		/// 
		/// </summary>
		/// <param name="data">Byte array to contain the decoded bits. This array is
		/// assumed to be at least (nbits/8 + 1) bytes long. It is up to the
		/// caller to ensure this is the case.
		/// </param>
		/// <param name="offset">Position within 'data' byte array to start storing
		/// decoded bits.
		/// </param>
		/// <param name="nbits">Number of bits of data to decode (i.e. width of bit
		/// field in the encoded message).
		/// </param>
		/// <returns> None.
		/// </returns>
		public virtual void  DecodeBitsToOctetArray(byte[] data, int offset, int nbits)
		{
			DecodeBitsToOctetArray(data, offset, nbits, "value");
		}
		
		/// <summary> Decode a character string from the encoded message.</summary>
		/// <param name="nchars">The number of characters to be decoded.
		/// </param>
		/// <param name="abpc">The number of bits per characters if the alignedchoice is
		/// selected (typically 8, 16, or 32).
		/// </param>
		/// <param name="ubpc">The number of bits per characters if the unalignedchoice is
		/// selected (typically 7, 16, 32).
		/// </param>
		/// <param name="charSet">The character set from
		/// </param>
		/// <param name="sbuf">StringBuilder parameter containing the decoded character
		/// string.
		/// </param>
		/// <returns> None.
		/// </returns>
		public virtual void  DecodeCharString(int nchars, int abpc, int ubpc, Asn1CharSet charSet, StringBuilder sbuf)
		{
			int nbits, value_Renamed;
			
			if (charSet != null)
			{
				bool useCharIndex = false;
				
				nbits = charSet.GetNumBitsPerChar(IsAligned());
				
				// Characters are sent by code value when every code fits in nbits. Otherwise they
				// are sent as indexes into the set. Example: with 4 bits and a largest code of '9'
				// (57), indexes are used.
				if (System.Math.Pow(2, nbits) - 1 < charSet.MaxValue)
				{
					useCharIndex = true;
				}
				
				// One trace field covers the whole string; the per-character reads pass a null
				// ident so that they add no fields of their own.
				mTraceHandler.NewBitField("value", nchars * nbits);
				
				char ch;
				for (int i = 0; i < nchars; i++)
				{
					value_Renamed = (int) DecodeBitsToInt(nbits, null);
					
					if (!useCharIndex)
					{
						ch = (char) value_Renamed;
					}
					else
					{
						ch = (char) charSet.GetCharAtIndex(value_Renamed);
					}
					
					sbuf.Append(ch);
				}
			}
			else
			{
				nbits = IsAligned() ? abpc : ubpc;
				mTraceHandler.NewBitField("value", nchars * nbits);
				
				for (int i = 0; i < nchars; i++)
				{
					value_Renamed = (int) DecodeBitsToInt(nbits, null);
					sbuf.Append((char) value_Renamed);
				}
			}
			
			rt.Lcheck(2);
		}
		
		/// <summary> Decodes a constrained whole number from the encoded message.
		/// 
		/// </summary>
		/// <param name="rangeValue">The range of values the number may contain
		/// (e.g. for a range (lb..ub) rangeValue will be (ub - lb + 1)).
		/// </param>
		/// <param name="ident">Identifier associated with the field begin decoded.
		/// </param>
		/// <returns> The decoded constrained whole number.
		/// </returns>
		public virtual long DecodeConsWholeNumber(long rangeValue, System.String ident)
		{
			int numBits;
			long value_Renamed;
			
			if (rangeValue < 0)
			{
				throw new Asn1InvalidArgException("rangeValue", System.Convert.ToString(rangeValue));
			}
			
			// Example: a range of 1000 values needs GetBitCount(999) = 10 bits. rangeValue must
			// not be negative; a range of 0 makes the argument -1.
			numBits = Asn1Integer.GetBitCount(rangeValue - 1);
			
			rt.Lcheck(2);
			
			if (!mbAligned)
			{
				return DecodeBitsToLong(numBits, ident);
			}
			else if (rangeValue <= 255)
			{
				return DecodeBitsToLong(numBits, ident);
			}
			else if (rangeValue == 256)
			{
				ByteAlign();
				return DecodeBitsToLong(8, ident);
			}
			else if (rangeValue <= 65536)
			{
				ByteAlign();
				return DecodeBitsToLong(16, ident);
			}
			
			// Ranges above 64K: a small length field gives the number of value octets minus one,
			// and the value follows on an octet boundary.
			numBits = Asn1Integer.GetBitCount(((numBits + 7) / 8) - 1);
			int length = DecodeBitsToInt(numBits, "length");
			ByteAlign();
			
			// The length is stored as octets minus one, so 0 means one octet.
			numBits = (length + 1) * 8;
			value_Renamed = DecodeBitsToLong(numBits, "value");
			return value_Renamed;
		}
		
		/// <summary> Decodes a constrained whole number from the encoded message. Calls
		/// decodeConsWholeNumber(long rangeValue, java.lang.String ident)
		/// passing it the default identifier: "value".
		/// 
		/// </summary>
		/// <param name="rangeValue">The range of values the number may contain
		/// (e.g. for a range (lb..ub) rangeValue will be (ub - lb + 1)).
		/// </param>
		/// <returns> The decoded constrained whole number.
		/// </returns>
		public virtual long DecodeConsWholeNumber(long rangeValue)
		{
			return DecodeConsWholeNumber(rangeValue, "value");
		}
		
		
		public virtual long DecodeExtLength()
		{
			long length = DecodeLength();
			// The result is the absolute bit position where the extension ends: the length in
			// octets converted to bits, plus the current cursor.
			long offs = BitOffset;
			
			return ((length * 8L) + offs);
		}
		
		/// <summary> Decode an integer from the encoded message.
		/// 
		/// </summary>
		/// <param name="nocts">Number of octets used to encode the value.
		/// </param>
		/// <param name="signExtend">Sign extend high order octet of the encoding. Should
		/// typically be true for signed integers and false for
		/// unsigned.
		/// </param>
		/// <param name="ident">Identifier associated with the field begin decoded.
		/// </param>
		/// <returns> The decoded integer value.
		/// </returns>
		public virtual long DecodeInt(int nocts, bool signExtend, System.String ident)
		{
			mTraceHandler.NewBitField(ident, nocts * 8);
			// Only the trace field is recorded here; the octets are consumed by
			// Asn1RunTime.DecodeIntValue.
			return Asn1RunTime.DecodeIntValue(this, nocts, signExtend);
		}
		
		/// <summary> Decode an integer from the encoded message. Calls
		/// decodeInt(int nocts, boolean signExtend, java.lang.String ident)
		/// passing it the default identifier: "value".
		/// 
		/// </summary>
		/// <param name="nocts">Number of octets used to encode the value.
		/// </param>
		/// <param name="signExtend">Sign extend high order octet of the encoding. Should
		/// typically be true for signed integers and false for
		/// unsigned.
		/// </param>
		/// <returns> The decoded integer value.
		/// </returns>
		public virtual long DecodeInt(int nocts, bool signExtend)
		{
			return DecodeInt(nocts, signExtend, "value");
		}
		
		/// <summary> Decode a length determinant from the encoded message.</summary>
		/// <returns> The decoded length determinant.
		/// </returns>
		public virtual long DecodeLength()
		{
			int ndx = 0;
			
			// Length determinants start on an octet boundary when the encoding is aligned.
			ByteAlign();
			
			// Decode first flag bit of length determinant
			if (DecodeBit("extlen1"))
			{
				// Decode second flag bit of length determinant
				if (DecodeBit("extlen2"))
				{
					// Fragmented length
					int n = DecodeBitsToInt(6, "len/16k");
					// With both flag bits set, the length is a count of 16K blocks, and more
					// fragments follow in the message.
					return 0x4000 * n;
				}
				
				// The pattern 10 prefix takes a 14-bit length (values below 16384). The pattern 0
				// prefix takes a 7-bit length (values below 128).
				ndx = DecodeBitsToInt(14, "length");
			}
			else
			{
				ndx = DecodeBitsToInt(7, "length");
			}
			
			rt.Lcheck(2);
			
			return ndx;
		}
		
		/// <summary> Decode a length determinant from the encoded message. This function can be
		/// used to decode an unconstrained length or a constrained length. For
		/// constrained lengths, the length may be encoded as a constrained whole
		/// number or as an unconstrained length depending on the length range and
		/// the upper and lower bound of the length constraint. 
		/// 
		/// This version of decodeLength is used by generated code for constrained
		/// lengths *only*.
		/// 
		/// </summary>
		/// <param name="lower">The lower bound of the constrained length.
		/// </param>
		/// <param name="upper">The upper bound of the constrained length.
		/// </param>
		/// <returns> The decoded length determinant.
		/// </returns>
		public virtual long DecodeLength(long lower, long upper)
		{
			/* 
			* Decode the length according to its type...
			*/
			if (upper < 65536L)
			{
				/* Constrained Whole Len */
				if (lower != upper)
				{
					// The constrained length is sent as an offset from lower. Example: with lower
					// 2 and upper 9 there are 8 values, so 3 bits.
					return DecodeConsWholeNumber(upper - lower + 1L, "length") + lower;
				}
				else
				{
					/* SINGLE VALUE */
					return lower;
				}
			}
			else
			{
				/* Fragmented/Unconstrained Len */
				return DecodeLength();
			}
		}
		
		/// <summary>Decode a small non-negative whole number from the encoded message.</summary>
		/// <returns>The decoded small non-negative whole number.</returns>
		public virtual int DecodeSmallNonNegWholeNumber()
		{
			if (DecodeBit("extbit"))
			{
				/* Large value */
				int nbytes = (int) DecodeLength();
				// Larger values cannot be returned as an int.
				if (nbytes > 4)
				{
					throw new Asn1Exception("small non-negative whole number is too large");
				}
				
				ByteAlign();
				
				int value_Renamed = (int) DecodeInt(nbytes, false);
				if (value_Renamed < 0)
				{
					throw new Asn1Exception("small non-negative whole number can't be negative");
				}
				
				rt.Lcheck(2);
				return value_Renamed;
			}
			else
			{
				/* Small value */
				return DecodeBitsToInt(6);
			}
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
		
		/// <summary>Positions the decode bit cursor at a specifed offset in the encoded message.</summary>
		/// <param name="offset">The new bit offset.</param>
		/// <returns>None.</returns>
		public virtual void  MoveBitCursor(long offset)
		{
			// The cursor can only move forward, and it moves one bit at a time; an offset at or
			// before the current one does nothing.
			for (long bitOffset = BitOffset; bitOffset < offset; bitOffset++)
			{
				DecodeBit(null);
			}
		}

		/// <summary> Decodes 1 octet (8 bits) from the encoded message and
		/// returns it's value as an integer. Note that, despite it's name,
		/// this method may be used to decode messages which are not 
		/// byte-aligned, since it decodes 1 octet from the current position
		/// in the encoded message, regardless of whether the position is
		/// on a byte-aligned boundary or not.
		/// 
		/// </summary>
		/// <returns> The decoded byte value as an integer.
		/// </returns>
		public override int ReadByte()
		{
			return DecodeBitsToInt(8, null);
		}
		
		/// <summary>Sets or resets the alignement of the current encoder.</summary>
		/// <param name="data">TRUE to set the encoding as aligned, FALSE otherwise.</param>
		/// <returns>None.</returns>
		public virtual void  SetAligned(bool data)
		{
			mbAligned = data;
		}
		
		/// <summary> Set a PER decode buffer to an input byte array and an a aligned/unaligned encoding
		/// rules indicator. This function is particularly useful because it provides an
		/// easy way for a caller to decide whether to use the passed decode buffer or to
		/// create a new one.  If the passed decode buffer is non-null, that decode buffer
		/// is set to the passed input message buffer and returned, otherwise a new PER
		/// decode buffer is created for the input message and returned.
		/// 
		/// </summary>
		/// <param name="buffer">A decode buffer to set to the inut byte array and aligned/unaligned
		/// indicator.  If the value of this parameter is null, a new PER encode
		/// buffer is created for the passed input message.</param>
		/// <param name="msgdata">A byte array containing an encoded ASN.1 data structure which needs to
		/// be decoded.</param>
		/// <param name="aligned">A boolean value which inidicates whether the behavior of the PER encoding
		/// should be aligned (true) or non-aligned (false).</param>
		/// <returns> A PER-decode buffer
		/// </returns>
		public static Asn1PerDecodeBuffer SetBuffer(Asn1PerDecodeBuffer buffer, byte[] msgdata, bool aligned)
		{
			if (buffer == null)
			{
				return new Asn1PerDecodeBuffer(msgdata, aligned);
			}
			
			// msgdata must not be null here. The cursor state is reset by the SetInputStream
			// override.
			buffer.SetInputStream(msgdata, 0, msgdata.Length);
			
			// Set alignment and return decode buffer.
			buffer.SetAligned(aligned);
			return buffer;
		}
		
		public override void  SetInputStream(byte[] msgdata, int offset, int length)
		{
			base.SetInputStream(msgdata, offset, length);
			// Any partially read octet from the previous message is dropped.
			mBitOffset = - 1;
			mCurrOctet = 0;
		}
	}
}
