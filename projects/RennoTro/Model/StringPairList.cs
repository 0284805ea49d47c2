/*
 * Holds an ordered, mutable list of key/value string pairs and converts it to its ASN.1 list form.
 * Every IList member forwards straight to the public elements list, so code that edits elements
 * directly and code that goes through the interface see the same data. Clone gives an independent
 * copy of each pair, and a string indexer adds lookup by key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BradaZa;

namespace RennoTro.Model
{
    /// <summary>
    /// Represents a list of string pairs.
    /// </summary>
    public class StringPairList : ICloneable, IList<StringPair>
    {
        /// <summary>
        /// The elements of the list.
        /// </summary>
        public List<StringPair> elements = new List<StringPair>();

        /// <summary>
        /// Gets the asn object.
        /// </summary>
        /// <returns></returns>
        internal AsnStringPairList GetAsnObject()
        {
            // The array keeps list order, and an empty list yields a zero-length array rather than
            // null.
            AsnStringPair[] asnElements = new AsnStringPair[elements.Count];
            for (int i = 0; i < elements.Count; i++)
            {
                asnElements[i] = elements[i].GetAsnObject();
            }
            return new AsnStringPairList(asnElements);
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            StringPairList cloneList = new StringPairList();
            foreach (StringPair item in elements)
            {
                // Each pair is copied through StringPair.Clone, so editing a pair in the copy
                // leaves the original list's pair untouched.
                cloneList.elements.Add(((StringPair)item.Clone()));
            }
            return cloneList;
        }

        #endregion ICloneable Members

        #region IList<StringPair> Members

        /// <summary>
        /// Returns an enumerator over the elements.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<StringPair> GetEnumerator()
        {
            return elements.GetEnumerator();
        }

        #endregion IList<StringPair> Members

        #region IList<StringPair> Members

        /// <summary>
        /// Neither duplicate keys nor null items are checked here; with duplicates, the key indexer
        /// below returns only the earliest pair for that key.
        /// </summary>
        public void Add(StringPair item)
        {
            elements.Add(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion IList<StringPair> Members

        #region ICollection<StringPair> Members

        public void Clear()
        {
            elements.Clear();
        }

        public bool Contains(StringPair item)
        {
            // StringPair does not override Equals, so Contains, Remove and IndexOf match by
            // reference: a new pair with the same key and value is not found.
            return elements.Contains(item);
        }

        public void CopyTo(StringPair[] array, int arrayIndex)
        {
            elements.CopyTo(array, arrayIndex);
        }

        public bool Remove(StringPair item)
        {
            return elements.Remove(item);
        }

        public int Count
        {
            get { return elements.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion ICollection<StringPair> Members

        #region IList<StringPair> Members

        public int IndexOf(StringPair item)
        {
            return elements.IndexOf(item);
        }

        public void Insert(int index, StringPair item)
        {
            elements.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            elements.RemoveAt(index);
        }

        public StringPair this[int index]
        {
            get { return elements[index]; }
            set { elements[index] = value; }
        }

        public StringPair this[string itemKey]
        {
            get
            {
                // The key match is case-sensitive and ordinal. With duplicate keys the first pair
                // in list order wins, and a missing key returns null instead of throwing.
                return elements.FirstOrDefault(item => item.sKey.Equals(itemKey));
            }
        }
        #endregion IList<StringPair> Members
    }
}
