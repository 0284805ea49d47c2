using System;
using System.Collections;
using System.Text;

namespace Com.Garlabex.Asn1.Runtime
{

    /// <summary>
    /// Collects traced bit fields in the order they were added, and builds a dotted element path
    /// such as "msg.item[3]" that names new fields.
    /// </summary>
    public class Asn1PerBitFieldList
    {
        // Fields

        private ArrayList mBitFieldList = new ArrayList();
        private StringBuilder mNameBuffer = new StringBuilder();
        private Asn1PerBitField mCurrBitField;
        private int mLastElemNameStartIndex;

        // Properties

        public virtual Asn1PerBitField CurrBitField
        {
            get
            {
                return mCurrBitField;
            }
        }

        public virtual int BitOffset
        {
            set
            {
                // Ignored until a field has been created.
                if (mCurrBitField != null)
                {
                    mCurrBitField.BitOffset = value;
                }
            }
        }

        // Methods

        /// <summary> Adds the name to this list and optionally add the [arrayIndex] suffix
        /// if the array index is non-negative.
        /// </summary>
        public virtual void AddElemName(String name, int arrayx)
        {
            // Remembers where this name starts, including its '.' separator, so RemoveLastElemName
            // can cut back to here.
            mLastElemNameStartIndex = mNameBuffer.Length;
            if (mLastElemNameStartIndex > 0)
            {
                mNameBuffer.Append(".");
            }
            mNameBuffer.Append(name);
            if (arrayx >= 0)
            {
                mNameBuffer.Append("[" + arrayx.ToString() + "]");
            }
        }

        public virtual IEnumerator Iterator()
        {
            return mBitFieldList.GetEnumerator();
        }

        /// <summary> Adds a new BitField instance to this list with the specified nameSuffix,
        /// bit offset and count. Returns the new BitField instance.
        /// </summary>
        public virtual Asn1PerBitField NewBitField(String nameSuffix, int bitOffset, int bitCount)
        {
            var name = mNameBuffer.ToString();
            if (nameSuffix != null)
            {
                // A field is named by the current path plus the suffix, for example "msg.item
                // value".
                name = name + " " + nameSuffix;
            }
            // The new field becomes current, so later BitOffset sets apply to it.
            mCurrBitField = new Asn1PerBitField(name, bitOffset, bitCount);

            // Inserting at Count appends, so fields stay in encoding order.
            mBitFieldList.Insert(mBitFieldList.Count, mCurrBitField);
            return mCurrBitField;
        }

        public virtual void RemoveLastElemName()
        {
            // Cuts off the last name and its '.'. The scan back to the previous '.' lets a second
            // call remove the next level up; at the top level the start falls to 0.
            mNameBuffer.Length = mLastElemNameStartIndex;
            if (mLastElemNameStartIndex > 0)
            {
                mLastElemNameStartIndex--;	// remove the '.'
                while (mLastElemNameStartIndex > 0)
                {
                    if (mNameBuffer[mLastElemNameStartIndex] == '.')
                    {
                        break;
                    }
                    mLastElemNameStartIndex--;
                }
            }
        }

        /// <summary>
        /// Resets this list so that it can be reused.
        /// </summary>
        public virtual void Reset()
        {
            mBitFieldList.Clear();
            mNameBuffer.Length = 0;
            mLastElemNameStartIndex = 0;
        }
    }
}
