namespace Com.Garlabex.Asn1.Runtime
{

    /// <summary>
    /// Permitted alphabet of a character string for PER (X.691, clause 30.5). Characters are sent
    /// by their code when every code fits the bits per character, otherwise by their index in the
    /// set.
    /// </summary>
    public abstract class Asn1CharSet
    {
        // Fields

        private int mUnalignedBits;
        private int mAlignedBits;

        // Properties

        /// <summary>
        /// The largest character code in the set (ub in X.691).
        /// </summary>
        public abstract int MaxValue
        {
            get;
        }

        // Constructors

        /// <summary>
        /// Sets up the bits per character for a set of nchars characters: b bits for N-1 when
        /// unaligned, and b rounded up to a power of two when aligned.
        /// </summary>
        protected Asn1CharSet(int nchars)
        {
            mUnalignedBits = Asn1Integer.GetBitCount(nchars - 1);
            mAlignedBits = 1;
            while (mAlignedBits < mUnalignedBits)
            {
                mAlignedBits <<= 1;
            }
        }

        // Methods

        public abstract int GetCharAtIndex(int index);

        public abstract int GetCharIndex(int charValue);

        public virtual int GetNumBitsPerChar(bool aligned)
        {
            return aligned ? mAlignedBits : mUnalignedBits;
        }
    }
}
