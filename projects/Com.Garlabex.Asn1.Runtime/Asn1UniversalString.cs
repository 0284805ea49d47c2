using System;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{
	/// <summary> This class implements ASN.1 UniversalString type.</summary>
	[Serializable]
	public class Asn1UniversalString : Asn1Type
	{		
		/// <summary>
		/// Each character occupies four octets in BER and a 32-bit field in PER when no character
		/// set is given.
		/// </summary>
		public const int BITSPERCHAR = 32;
		public static readonly new Asn1Tag _TAG = new Asn1Tag(UNIV, PRIM, 28);
		
		public System.Int32[] mValue;
		[NonSerialized]
		protected internal System.Text.StringBuilder mStringBuffer;
		
		/// <summary>
		/// Counts characters, not octets; the BER content length is four times this.
		/// </summary>
		public override int Length
		{
			get
			{
				return mValue.Length;
			}
			
		}
		/// <summary>
		/// Entry j-2 is ANDed with a character in EncodeData; a zero result means the value fits in
		/// a j-byte sequence. Hex parsing yields these top-bit-set values as negative ints without
		/// an unchecked literal.
		/// </summary>
		private static readonly System.Int32[] encoding_mask = new System.Int32[]{int.Parse("FFFFF800", System.Globalization.NumberStyles.AllowHexSpecifier), unchecked((int) 0xFFFF0000), int.Parse("FFE00000", System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse("FC000000", System.Globalization.NumberStyles.AllowHexSpecifier)};
		/// <summary>
		/// Lead byte for a sequence of j bytes, indexed by j-2; the last entry is used only when no
		/// mask matched and j reached 6.
		/// </summary>
		private static readonly System.Int32[] encoding_byte = new System.Int32[]{int.Parse("C0", System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse("E0", System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse("F0", System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse("F8", System.Globalization.NumberStyles.AllowHexSpecifier), int.Parse("FC", System.Globalization.NumberStyles.AllowHexSpecifier)};

		#region Public Methods

		/// <summary> Constructor.	
		/// </summary>
		public Asn1UniversalString() : base()
		{
			mValue = new System.Int32[0];
		}
		public Asn1UniversalString(System.Int32[] value):base()
		{
			// Keeps the caller's array reference, so later changes to that array show through this
			// object.
			mValue = value;
		}
		public Asn1UniversalString(System.String value):base()
		{
			// One element per UTF-16 code unit, so a surrogate pair becomes two elements.
			mValue = new System.Int32[value.Length];
			for (int i = 0; i < value.Length; ++i)
			{
				mValue[i] = value[i];
			}
		}
		private void  ReadSegment(Asn1BerDecodeBuffer buffer, int llen, IntHolder idx)
		{
			int b, i, j;
			
			// Every character is exactly four octets, so any other content length cannot be split
			// into characters.
			if (llen < 0 || (llen % 4) != 0)
			{
				throw new Asn1InvalidLengthException();
			}
			
			int nchars = llen / 4;
			
			// Segments of a constructed encoding accumulate: idx carries the write position across
			// calls and the array grows while keeping earlier segments.
			if (idx.mValue == 0)
			{
				mValue = new System.Int32[nchars];
			}
			else if (idx.mValue + nchars >= mValue.Length)
			{
				ReallocIntArray(idx.mValue + nchars);
			}
			
			for (i = idx.mValue; i < idx.mValue + nchars; ++i)
			{
				mValue[i] = 0;
				for (j = 0; j < 4; ++j)
				{
					if ((b = buffer.Read()) == - 1)
					{
						throw new Asn1EndOfBufferException(buffer);
					}
					// First octet is most significant: 00 00 00 41 gives 65.
					mValue[i] = (mValue[i] * 256) + b;
				}
			}
			idx.mValue = i;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int llen = explicitTagging?MatchTag(buffer, _TAG):implicitLength;
			IntHolder idx = new IntHolder(0);
			int size;
			Asn1Tag tag = buffer.LastTag;
			
			/* Perform special processing for constructed strings - each   
			* segment must be parsed separately.
			*/
			if (tag != null && tag.Constructed)
			{
				int newSize;
				size = 0;
				Asn1BerDecodeContext context = 
					new Asn1BerDecodeContext(buffer, llen);
				
				/* Scan for constructed substrings and decode them separately    */
				while (!context.Expired())
				{
					// Each segment must carry the OCTET STRING tag; a segment whose length is not
					// positive is rejected.
					if((newSize=MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1OctetString._TAG))>0)
					{
						size += newSize;
						ReadSegment(buffer, newSize, idx);
					}
					else
						throw new Asn1Exception(buffer,"Invalid format of constructed value");
				}
				
				/* For indefinite length items, must now check for EOC    */
				if (llen == - 9999)
				{
					MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
				}
			}
			else
			{
				/* Otherwise, if it's not a contructed string, just decode    */
				ReadSegment(buffer, llen, idx);
			}
			// Records the universal tag number of this type on the buffer.
			buffer.TypeCode = 28;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int i;
			int llen = mValue.Length;
			int t;
			// The BER buffer is filled backwards, so characters go last to first and each one low
			// octet first; 65 is copied as 41 00 00 00 and reads out as 00 00 00 41.
			for (i = llen - 1; i >= 0; --i)
			{
				t = mValue[i];
				for (int j = 0; j < 4; ++j)
				{
					buffer.Copy((System.Byte) (t % 256));
					t = t/256;
				}
			}
			llen *= 4;
			if (explicitTagging)
				llen += buffer.EncodeTagAndLength(_TAG, llen);
			return llen;
		}
		
        public override void Decode(Asn1PerDecodeBuffer buffer)
        {
            
            // Call the PER decode method to decode the value
            
            Decode(buffer, BITSPERCHAR, BITSPERCHAR, null);
        }

        public virtual void Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet)
        {
            
            // Call the PER decode method to decode the value
            
            Decode(buffer, BITSPERCHAR, BITSPERCHAR, charSet);
        }

        public virtual void  Decode(Asn1PerDecodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
        {
            
            // Call the PER decode method to decode the value
            
            Decode(buffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
        }

		/// <summary>
		/// Unconstrained PER length: a fragment count of K16 or more means another length follows,
		/// so the loop ends only on a shorter fragment. Each fragment is appended after the
		/// previous ones at a byte boundary.
		/// </summary>
		protected internal virtual void  Decode(Asn1PerDecodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet)
		{
			int nchars;
			int totalElem = 0;
			mValue = new System.Int32[0];
			
			// Decode the length
			
			do {
				nchars = (int) buffer.DecodeLength();
				
				if (nchars > 0)
				{
					int startIdx = totalElem;
					totalElem += nchars;

					// Handle aligning for this set of characters
					
					buffer.ByteAlign();

					if (mValue.Length == 0)
					{
						mValue = new System.Int32[totalElem];
					}
					else
					{
						// Grows to the running total so characters from earlier fragments are
						// kept.
						ReallocIntArray(totalElem);
					}
					Decode(buffer, nchars, abpc, ubpc, charSet, startIdx);
				}
			} while (nchars >= Asn1PerDecodeBuffer.K16);
		}

        protected internal virtual void Decode(Asn1PerDecodeBuffer buffer, int nchars, int abpc, int ubpc, Asn1CharSet charSet, int startIdx)
		{
			int nbitsPerChar, charIndex;
			
			// Decode the string
			
			if (charSet != null)
			{
				// A character set has been specified
				
				bool usingTable = false;
				// nbitsPerChar can be 7 for IA5 depends on whether string is aligned or unaligned
				nbitsPerChar = charSet.GetNumBitsPerChar(buffer.IsAligned());
				
				// If the number of bits needed to represent the character set values
				// is less that the actual number of bits , we have a non-contiguous
				// character set - must create a lookup table
				
				if (System.Math.Pow(2, nbitsPerChar) - 1 < charSet.MaxValue)
				{
					usingTable = true;
				}
				
				// Start a bit field to contain the chars
				
				buffer.mTraceHandler.NewBitField("value", nchars * nbitsPerChar);
				
				for (int i = 0 ; i < nchars ; i++)
				{
					charIndex = buffer.DecodeBitsToInt(nbitsPerChar, null);
					
					if (!usingTable)
					{
						mValue[startIdx + i] = charIndex;
					}
					else
					{
						mValue[startIdx + i] = charSet.GetCharAtIndex(charIndex);
					}
				}
			}
			else
			{
				//if space alignment should be used, abpc should be 7-bits.. otherwise ubpc should be 8-bits
				int nbitsPerCharset = buffer.IsAligned() ? abpc : ubpc;
				
				// Start a bit field to contain the chars
				
				buffer.mTraceHandler.NewBitField("value", nchars*nbitsPerCharset);
				
				for (int i = 0; i < nchars; i++)
				{
					charIndex = buffer.DecodeBitsToInt(nbitsPerCharset, null);
					mValue[startIdx + i] = charIndex;
				}
			}
		}

        protected internal virtual void Decode(Asn1PerDecodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet, long lower, long upper)
		{
			// A constrained string
			
			if (upper < Com.Garlabex.Asn1.Runtime.Asn1PerDecodeBuffer.K64)
			{
				// Decode the extensible or constrained value
				
				int nchars = (int)buffer.DecodeLength(lower, upper);
				
				if (nchars > 0)
				{
                    int nbitsPerChar;
                    if (charSet == null)
                    {
				        nbitsPerChar = buffer.IsAligned() ? abpc : ubpc;
                    }
                    else
                    {
                        nbitsPerChar = charSet.GetNumBitsPerChar(buffer.IsAligned());
                    }
					ByteAlign(buffer, nbitsPerChar, lower, upper);

					// A constrained decode replaces any previous content instead of appending.
					mValue = new System.Int32[nchars];
					Decode(buffer, nchars, abpc, ubpc, charSet, 0);
				}
			}
			else
			{
				// Can't be constrained - let's treat this like regular
				// octet string
				
				Decode(buffer, abpc, ubpc, charSet);
			}
		}

        public override void Encode(Asn1PerEncodeBuffer buffer)
        {
            
            // Call the PER encode method to encode the value
            
            Encode(buffer, BITSPERCHAR, BITSPERCHAR, null);
        }

        public virtual void Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet)
        {
            
            // Call the PER encode method to encode the value
            
            Encode(buffer, BITSPERCHAR, BITSPERCHAR, charSet);
        }

        public virtual void  Encode(Asn1PerEncodeBuffer buffer, Asn1CharSet charSet, long lower, long upper)
        {
            
            // Call the PER encode method to encode the value
            
            Encode(buffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
        }

        protected internal virtual void Encode(Asn1PerEncodeBuffer buffer, int nchars, int offset, int abpc, int ubpc, Asn1CharSet charSet)
		{
			int nbitsPerChar;
			
			// Encode the string
			
			if (charSet != null)
			{
				// A character set has been specified
				int charIndex, charValue;
				bool usingTable = false;
				
				// nbitsPerChar can be 7 for IA5 depends on whether string is aligned or unaligned
				nbitsPerChar = charSet.GetNumBitsPerChar(buffer.IsAligned());

				// If the number of bits needed to represent the character set values
				// is less that the actual number of bits , we have a non-contiguous
				// character set - must create a lookup table
				
				if (System.Math.Pow(2, nbitsPerChar) - 1 < charSet.MaxValue)
				{
					usingTable = true;
				}
                
				// Start a bit field to contain the chars
				
				buffer.mTraceHandler.NewBitField("value", nchars * nbitsPerChar);
				
				for (int i = 0 ; i < nchars ; i++)
				{
					charValue = mValue[offset + i];
					if (!usingTable)
					{
						buffer.EncodeInt(charValue, nbitsPerChar, null);
					}
					else
					{
						charIndex = charSet.GetCharIndex(charValue);
						buffer.EncodeInt(charIndex, nbitsPerChar, null);
					}
				}
			}
			else
			{
				//if space alignment should be used, abpc should be 7-bits.. otherwise ubpc should be 8-bits
				nbitsPerChar = buffer.IsAligned() ? abpc : ubpc;
				
				// Start a bit field to contain the chars
				
				buffer.mTraceHandler.NewBitField("value", nchars * nbitsPerChar);
				
				for (int i = 0; i < nchars; i++)
				{
					buffer.EncodeInt(mValue[offset + i], nbitsPerChar, null);
				}
			}
		}

		protected internal virtual void  Encode(Asn1PerEncodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet)
		{
			// An empty value still runs the loop once, so a zero length is written.
			int nchars = mValue.Length;
			int nbytes;
            int offset = 0;

			do
			{
				nbytes = (int) buffer.EncodeLength(nchars);
				
				if (nbytes > 0)
				{
					buffer.ByteAlign();
					
					// Encode this set of characters
					
					Encode(buffer, nbytes, offset, abpc, ubpc, charSet);
				}
				
				// EncodeLength reports how many characters this fragment covers; offset moves past
				// them for the next fragment.
				nchars -= nbytes;

				if (nchars > 0)
				{
					offset += nbytes;
				}
			} while (nchars > 0);
			
			buffer.EncodeLengthEOM(nchars);
		}

        protected internal virtual void Encode(Asn1PerEncodeBuffer buffer, int abpc, int ubpc, Asn1CharSet charSet, long lower, long upper)
		{
			int nchars = mValue.Length;
			
			// Verify length
			
			if (nchars < lower || nchars > upper)
			{
				throw new Asn1ConsVioException("Asn1UniversalString.length", nchars);
			}
			
			// A constrained string
			
			if (upper < Com.Garlabex.Asn1.Runtime.Asn1PerDecodeBuffer.K64)
			{
				// First encode the length - must not fragment the length since
				// it is constrained and less than K64.
				
				buffer.EncodeLength(nchars, lower, upper);
				
				if (nchars > 0)
				{
					int nbitsPerChar;
					
					if (charSet == null)
					{
						// Must emit character data at 8 bits per character
						
						nbitsPerChar = buffer.IsAligned() ? abpc : ubpc;
					}
					else
					{
						// Must emit character data at a bit and align it based
						// upon the number of bits needed for the character set.
						
						nbitsPerChar = charSet.GetNumBitsPerChar(buffer.IsAligned());
					}
					
					// Handle aligning based upon size needed for each character 
					
					ByteAlign(buffer, nbitsPerChar, lower, upper);
					
					Encode(buffer, nchars, 0, abpc, ubpc, charSet);
				}
			}
			else
			{
				// Can't be constrained - fall back to regular p-string coding
				
				Encode(buffer, abpc, ubpc, charSet);
			}
		}
        /// <summary>
        /// This method checks to see whether abpc or ubpc is supposed to be used
        /// </summary>
        private void ByteAlign(Asn1PerMessageBuffer buffer, int nbitsPerChar, long lower, long upper)
        {
            // Handle aligning based upon size needed for each character
            if (buffer.IsAligned())
            {
                // Only the aligned variant pads. Example: a fixed size of 2 at 8 bits needs 16
                // bits and is not aligned; a variable size with upper 2 at 8 bits needs 16 bits
                // and is aligned.
                long bitsReq = upper*nbitsPerChar;
                bool align = true;

                // If the type is fixed length and its size is <= 16 bits - don't align it

                if (upper == lower)
                {
                    if (bitsReq <= 16)
                    {
                        align = false;
                    }
                }
                    // Variable length - don't align if upper is < 16 bits

                else if (bitsReq < (16))
                {
                    align = false;
                }

                if (align)
                {
                    buffer.ByteAlign();
                }
            }
        }



        public override void  Encode(Asn1XerEncoder buffer, System.String elemName)
		{
			if (elemName == null)
				elemName = "UniversalString";
			buffer.EncodeStartElement(elemName);
			EncodeData(buffer);
			buffer.EncodeEndElement(elemName);
		}
		
		public virtual void  DecodeXER(System.String buffer, System.String attrs)
		{
			// Surrounding whitespace is dropped; each remaining UTF-16 code unit becomes one
			// element.
			buffer = buffer.Trim();
			mValue = new int[buffer.Length];
			for (int i = 0; i < mValue.Length; ++i)
			{
				mValue[i] = buffer[i];
			}
		}
		
		public override void  Encode(Asn1XerEncoder buffer, System.String elemName, System.String attribute)
		{
			if (elemName == null)
				elemName = "UniversalString";
			buffer.EncodeStartElement(elemName, attribute);
			EncodeData(buffer);
			buffer.EncodeEndElement(elemName);
		}
		
		public virtual void  EncodeData(Asn1XerEncoder buffer)
		{
			byte[] b = new byte[6];
			for (int i = 0; i < mValue.Length; ++i)
			{
				int c = mValue[i];
				if (c < 0 || c > int.MaxValue)
				{
					throw new Asn1Exception("not a correct ISO 10646 encoded string");
				}
				else if (c < 128)
				{
					// Values below 128 are written as a single byte.
					buffer.Copy((byte) c);
				}
				else
				{
					int j;
					// Picks the shortest length from 2 to 6 bytes. Example: 233 passes mask 0,
					// giving j=2, lead C0, trailing byte 80|29=A9, then 233>>6=3 is ORed into the
					// lead, giving C3 A9.
					for (j = 2; j < 6; ++j)
					{
						if ((c & encoding_mask[j - 2]) == 0)
							break;
					}
					int end = j;
					b[0] = (byte) encoding_byte[j-2];
					j--;
					do 
					{
						// Fills trailing bytes from the end, six bits each, with 10 in the top two
						// bits; the bits left over go into the lead byte.
						b[j] = (byte) (0x80 | (c & 0x3F));
						c = Com.Garlabex.Asn1.Runtime.Asn1Util.URShift(c, 6);
					}
					while (--j > 0);
					b[0] |= (byte) c;
					buffer.Copy(b, 0, end);
				}
			}
		}
		
		public virtual void  DecodeXML(System.String buffer, System.String attrs)
		{
			DecodeXER(buffer, attrs);
		}
		public  override bool Equals(System.Object value)
		{
			Asn1UniversalString obj = value as Asn1UniversalString;
			if (obj == null) return false;
			if (mValue.Length != obj.mValue.Length)
				return false;
			for (int i = 0; i < mValue.Length; ++i)
			{
				if (mValue[i] != obj.mValue[i])
					return false;
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			if (mValue.Length == 0)
				return base.GetHashCode();
			
			int result = 0;
			// Only the first 20 elements feed the hash, so values that differ only after that
			// share a hash.
			for (int i = (mValue.Length>20)?20:mValue.Length, j = 0; j < i; ++j)
			{
				result ^= mValue[j];
			}
			return result;
		}
		
		public override System.String ToString()
		{
			if (mStringBuffer == null)
			{
				mStringBuffer = new System.Text.StringBuilder();
			}
			// The buffer is reused between calls; setting Length first makes it fit the current
			// value.
			mStringBuffer.Length = mValue.Length;
			for (int i = 0; i < mValue.Length; ++i)
			{
				// The cast keeps only the low 16 bits of each value.
				mStringBuffer[i] = (char) mValue[i];
			}
			return mStringBuffer.ToString();
		}
		
        /// <summary>
        ///    Reallocate the mValue array such that it is 'nint' ints long
        ///    and the contents of the previous array are preserved.
        /// </summary>
        private void ReallocIntArray(int nint)
        {
            // nint must be at least the old length, or the copy does not fit.
            System.Int32[] place = mValue;
            mValue = new System.Int32[nint];
            if (place != null)
                System.Array.Copy(place, 0, mValue, 0, place.Length);
        }

		#endregion

		/* ************ Streaming Methods ***************/
		public override void Encode(Asn1BerOutputStream outs, bool explicitTagging)
		{
			outs.EncodeUnivString(mValue, explicitTagging, _TAG);
		}

        public override void Encode(Asn1PerOutputStream outs)
        {
            // Call the PER encode method to encode the value

            Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, null);
            outs.WriteBuffer(false);
        }

        public virtual void Encode(Asn1PerOutputStream outs, Asn1CharSet charSet)
        {
            // Call the PER encode method to encode the value

            Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, charSet);
            outs.WriteBuffer(false);
        }

        public virtual void Encode(Asn1PerOutputStream outs, Asn1CharSet charSet, long lower, long upper)
        {
            // Call the PER encode method to encode the value

            Encode(outs.mBuffer, BITSPERCHAR, BITSPERCHAR, charSet, lower, upper);
            outs.WriteBuffer(false);
        }

        protected internal virtual void Encode(Asn1PerOutputStream outs, int nchars, int offset, int abpc,
                                      int ubpc, Asn1CharSet charSet)
        {
            Encode(outs.mBuffer, nchars, offset, abpc, ubpc, charSet);
            outs.WriteBuffer(false);
        }

        protected internal virtual void Encode(Asn1PerOutputStream outs, int abpc, int ubpc, Asn1CharSet charSet)
        {
            Encode(outs.mBuffer, abpc, ubpc, charSet);
            outs.WriteBuffer(false);
        }

        protected internal virtual void Encode(Asn1PerOutputStream outs, int abpc, int ubpc, Asn1CharSet charSet, long lower, long upper)
        {
            Encode(outs.mBuffer, abpc, ubpc, charSet, lower, upper);
            outs.WriteBuffer(false);
        }

    }
}
