using System;

namespace Com.Garlabex.Asn1.Runtime
{

    /// <summary>
    /// Character set given by its characters. The index of a character is its place in the set
    /// sorted by code, as X.691 orders the permitted alphabet.
    /// </summary>
    public class Asn1DiscreteCharSet : Asn1CharSet
    {
        // Fields

        private char[] mCharSet;

        // Properties

        public override int MaxValue
        {
            get
            {
                return mCharSet[mCharSet.Length - 1];
            }
        }

        // Constructors

        public Asn1DiscreteCharSet(string charSet) : base(charSet.Length)
        {
            mCharSet = charSet.ToCharArray();
            Array.Sort(mCharSet);
        }

        // Methods

        public override int GetCharAtIndex(int index)
        {
            return mCharSet[index];
        }

        public override int GetCharIndex(int charValue)
        {
            int index = Array.BinarySearch(mCharSet, (char)charValue);
            if (index < 0)
            {
                throw new Asn1InvalidArgException("charValue", charValue.ToString());
            }
            return index;
        }
    }
}
