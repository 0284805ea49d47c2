namespace Com.Garlabex.Asn1.Runtime
{
	/* This class implements a BER decode context.  It is used as an*/
	/* input parameter to the element value decode routines*/
	
	/* This class implements methods used to control decoding of ASN.1 encoded*/
	/* BER messages.  It contains fields that are set by decode functions*/
	/* and/or used by encode functions to control encoding.*/
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class Asn1BerDecodeContext
	{
		public const int INDEFINITE_LENGTH = -9999, INDEFINITE_LEN = -9999;

		/* Decode buffer */
		protected internal Asn1BerDecodeBuffer mDecodeBuffer;
		
		/* Total byte count of decode buffer */
		protected internal int mDecBufByteCount;
		
		/* Element length */
		protected internal int mElemLength;
		
		/* Explicit tagging flag */
		protected internal bool mExplicitTagging = false;
		
		/* Temporary tag holder */
		protected internal Asn1Tag mTagHolder;
		
		
		/// <summary>
		/// The byte count captured here is the reference point. Every later length check measures
		/// the bytes consumed since construction.
		/// </summary>
		public Asn1BerDecodeContext(Asn1BerDecodeBuffer decodeBuffer, int elemLength)
		{
			/* Method body */
			mDecodeBuffer = decodeBuffer;
			mDecBufByteCount = decodeBuffer.ByteCount;
			mElemLength = elemLength;
			mTagHolder = new Asn1Tag();
		}
		
		/* This method indicates iff the end of the current constructed or*/
		/* sequence of element has reached, assuming the length was definite.*/
		/* It works in combination with MatchElemTag and MatchTag methods.*/
		/* These methods set mElemLength to an unknown length (-9999) if the*/
		/* length was not definite meaning that the decoder doesn't known the*/
		/* number of bytes remaining.  This method first checks the above*/
		/* condition.  If it is false, the match tag methods are called*/
		/* using dummies as input params.  Otherwise that method returns false*/
		/* indicating that the end of the element has not reached.  If any of*/
		/* the match tag method returns true, that indicates that there's match*/
		/* on tag while mElemLength is unknown length.  This means that end of*/
		/* the element has been reached and the PER-motherd resets its decode*/
		/* buffer such that the next read to the buffer will start at the byte*/
		/* where decoding was started.  Hence the byte pointer is reset to 0*/
		/*NOTE: Only used for decoding.*/
		public virtual bool Expired()
		{
			IntHolder len;
			bool result;
			// -9999 marks an indefinite length, where the remaining byte count is unknown.
			if (mElemLength == - 9999)
			{
				len = new IntHolder();
				// Class 0, form 0, ID 0 is the BER end-of-contents tag, so a match means the
				// indefinite-length element has ended.
				result = mDecodeBuffer.MatchTag((short) 0, (short) 0, 0, null, len);
				/* If we get a match, don't worry about the values returned in the*/
				/* the arguments, and reset the decode buffer to the point where we*/
				/* were before checking for the match.*/
				if (result)
				{
					// The buffer is rewound so the caller can still read the end-of-contents
					// bytes.
					mDecodeBuffer.Reset();
				}
			}
			else
			{
				// Example: a context is built at ByteCount 100 with elemLength 20. It expires once
				// ByteCount reaches 120.
				result = mDecodeBuffer.ByteCount - mDecBufByteCount >= mElemLength;
			}
			return result;
		}
		/* end method Expired */
		
		
		/* This method performs an element tag match.  If element tag length is*/
		/* knowndefinite and we reached the end of that length,*/
		/* the method returns false.  Otherwise, it parses the tag in the*/
		/* encoded message and matches it with given tag (three tag attributes*/
		/* are given as input params).  If advance input parameter is false,*/
		/* the decode buffer is reset to the point where decoding was*/
		/* before invoking this method.*/
		/*NOTE: Only used for decoding.*/
		public virtual bool MatchElemTag(short tagClass, short tagForm, int tagIDCode, IntHolder parsedLen, bool deflt = false)
		{
			/* Check to see if end of element has been reached.*/
			if (!Expired())
			{
				/* Decode the tag and match it with given tag*/
				bool result = mDecodeBuffer.MatchTag(tagClass, tagForm, tagIDCode, mTagHolder, parsedLen);
				/* Check to see if length is known (definite length).  If it is*/
				/* known and it doesn't match the parsed length, the method*/
				/* throws an exception.  This indicates a violation of the*/
				/* length of the element.*/
				if (mElemLength != - 9999 && parsedLen.mValue != - 9999)
				{
					/* Compute remaining number of bytes */
					int bytesRead = mDecodeBuffer.ByteCount - mDecBufByteCount;
					// Example: with mElemLength 20 and 15 bytes read, counting the tag just
					// parsed, a parsed length of 6 exceeds the 5 remaining and throws. Any
					// negative length other than -9999 also throws.
					if (parsedLen.mValue < 0 || parsedLen.mValue > mElemLength - bytesRead)
					{
						throw new Asn1InvalidLengthException();
					}
				}
				/* If deflt is false, reset the decode buffer to the point where*/
				/* decoding was before the call to this method.*/
				if (result && !deflt)
				{
					// With deflt false, a matching tag is only peeked at and is read again by
					// the next call.
					mDecodeBuffer.Reset();
				}
				return result;
			}
			else
				return false;
		}
		
		/* Element tag match taking the tag number from a tag such as Asn1Tag.SEQUENCE.*/
		public virtual bool MatchElemTag(short tagClass, short tagForm, Asn1Tag tagID, IntHolder parsedLen, bool deflt)
		{
			return MatchElemTag(tagClass, tagForm, tagID.mIDCode, parsedLen, deflt);
		}
		
		/* This method performs an element tag match.  It is used for implicit*/
		/* tagging.*/
		/*NOTE: Only used for decoding.*/
		public virtual bool MatchElemTag(Asn1Tag tag, IntHolder parsedLen, bool advance)
		{
			return MatchElemTag(tag.mClass, tag.mForm, tag.mIDCode, parsedLen, advance);
		}
	}
}
