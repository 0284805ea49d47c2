namespace Com.Garlabex.Asn1.Runtime
{

    /// <summary>
    /// Trace record of one field in a packed message. Offset and count are in bits, counted from
    /// the start of the encoded buffer.
    /// </summary>
    public class Asn1PerBitField
    {
        // Properties

        private string mName;
        private int mBitOffset;
        private int mBitCount;

        public virtual int BitCount
        {
            get
            {
                return mBitCount;
            }
            set
            {
                mBitCount = value;
            }
        }

        public virtual int BitOffset
        {
            get
            {
                return mBitOffset;
            }
            set
            {
                mBitOffset = value;
            }
        }

        public virtual string Name
        {
            get
            {
                return mName;
            }
        }

        // Constructors

        /// <summary>
        /// Instantiates a PER bit field
        /// </summary>
        /// <param name="name">Field name</param>
        /// <param name="bitOffset">Bit offset of bit field in encoded buffer</param>
        /// <param name="bitCount">Bit count of bit field</param>
        public Asn1PerBitField(string name, int bitOffset, int bitCount)
        {
            mName = name;
            mBitOffset = bitOffset;
            mBitCount = bitCount;
        }

        // Methods

        public virtual void SetBitCountAndOffset(int count, int offset)
        {
            mBitCount = count;
            mBitOffset = offset;
        }
    }
}
