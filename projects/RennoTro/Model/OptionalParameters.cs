/*
 * Wraps a List of OptionalParam as an internal IList, built from and converted back to
 * BradaZa.AsnOptionalParameters in list order. Lookups by key follow two rules. Contains, Remove
 * and the string indexer compare keys exactly, while GetParam, GetParamValue and the
 * TryGetParamValue overloads lowercase both sides and take the first match in list order. Each
 * TryGetParamValue overload succeeds only when the matched value's ChoiceID is the type it reads,
 * so a key holding integer data is not found by the string overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace RennoTro.Model
{
    /// <summary>
    /// Optional parameter collection.
    /// </summary>
    internal class OptionalParameters : ICloneable, IList<OptionalParam>
    {
        #region private fields

        /// <summary>
        /// The parameters.
        /// </summary>
        internal List<OptionalParam> elements = new List<OptionalParam>();

        #region Constructor

        internal OptionalParameters()
        {
        }

        /// <summary>
        /// A null ASN collection yields an empty list; otherwise each ASN element is wrapped in its
        /// original order.
        /// </summary>
        internal OptionalParameters(BradaZa.AsnOptionalParameters asnOptionalParameters)
        {
            if (asnOptionalParameters != null)
            {
                foreach (var element in asnOptionalParameters.elements)
                {
                    var opt = new OptionalParam(element);
                    this.elements.Add(opt);
                }
            }
        }
        #endregion Constructor

        #endregion private fields

        #region Internal methods
        internal BradaZa.AsnOptionalParameters GetAsnObject()
        {
            if (this.elements == null)
                return null;

            // The array keeps list order, and an empty list gives a zero-length array rather than
            // null.
            BradaZa.AsnOptionalParam[] pParams = new BradaZa.AsnOptionalParam[this.elements.Count];
            for (int index = 0; index < this.elements.Count; index++)
            {
                pParams[index] = this.elements[index].GetAsnObject();
            }
            return new BradaZa.AsnOptionalParameters(pParams);
        }
        #endregion Internal methods

        #region Implementation of ICloneable

        /// <inheritdoc/>
        public object Clone()
        {
            OptionalParameters temp = new OptionalParameters();
            // Each element is cloned rather than shared, so adding, removing or replacing entries
            // in the copy leaves this collection's list unchanged.
            temp.elements = new List<OptionalParam>();
            int count = 0;
            foreach (var element in this.elements)
            {
                temp.elements.Add((OptionalParam)element.Clone());
                count++;
            }
            return temp;
        }

        #endregion Implementation of ICloneable

        #region Implementation of IList<OptionalParam>

        /// <inheritdoc/>
        public IEnumerator<OptionalParam> GetEnumerator()
        {
            return this.elements.GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.elements.GetEnumerator();
        }

        /// <inheritdoc/>
        public void Add(OptionalParam item)
        {
            // Appends without checking keys, so two entries can share a key; the key lookups then
            // see only the first of them.
            this.elements.Add(item);
        }

        /// <inheritdoc/>
        public void Clear()
        {
            this.elements.Clear();
        }

        /// <inheritdoc/>
        public bool Contains(OptionalParam item)
        {
            // OptionalParam does not override Equals, so this compares references: a clone with
            // the same key and value is not found.
            return this.elements.Contains(item);
        }


        /// <inheritdoc/>
        public bool Contains(String key)
        {
            // Key comparison here is exact and case-sensitive, unlike the lowercasing lookups
            // further down.
            return this.elements.Where(e => e.skey == key).Any();
        }

        /// <inheritdoc/>
        public void CopyTo(OptionalParam[] array, int arrayIndex)
        {
            this.elements.CopyTo(array, arrayIndex);
        }

        /// <inheritdoc/>
        public bool Remove(OptionalParam item)
        {
            return this.elements.Remove(item);
        }

        /// <inheritdoc/>
        public bool Remove(string key)
        {
            // Removes only the first entry with exactly this key, and any further entries with the
            // same key stay. Returns false when none matches.
            if (this.Contains(key))
            {
                var item = this.elements.Where(e => e.skey == key).FirstOrDefault();
                if (item != null)
                    return this.elements.Remove(item);
            }
            return false;
        }


        /// <inheritdoc/>
        public int Count
        {
            get
            {
                return this.elements.Count;
            }
        }

        /// <inheritdoc/>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public int IndexOf(OptionalParam item)
        {
            return this.elements.IndexOf(item);
        }

        /// <inheritdoc/>
        public void Insert(int index, OptionalParam item)
        {
            this.elements.Insert(index, item);
        }

        /// <inheritdoc/>
        public void RemoveAt(int index)
        {
            this.elements.RemoveAt(index);
        }

        /// <inheritdoc/>
        public OptionalParam this[int index]
        {
            get
            {
                return this.elements[index];
            }
            set
            {
                this.elements[index] = value;
            }
        }

        /// <inheritdoc/>
        public OptionalParam this[string key]
        {
            get
            {
                // Single throws InvalidOperationException if two entries share the key, and a
                // missing key throws NullReferenceException rather than KeyNotFoundException.
                if (this.Contains(key))
                    return this.elements.Where(e => e.skey == key).Single();
                else
                    throw new NullReferenceException();
            }
            set
            {
                // A key that is not present is silently ignored. The replacement is appended at
                // the end rather than put at the old position, and its own skey is not checked
                // against the key argument.
                if (this.Contains(key))
                {
                    this.Remove(this.elements.Where(e => e.skey == key).Single());
                    this.Add(value);
                }
            }
        }
        #endregion Implementation of IList<OptionalParam>
        #region Methods

        public byte[] GetByteArrayParam(string sParamName)
        {
            if (elements == null)
                return null;

            // Uses the exact-match lookup. The cast throws InvalidCastException when the stored
            // element is not a byte array, and a null element gives null.
            if (!Contains(sParamName))
                return null;

            return (byte[])this[sParamName].GetElement();
        }

        /// <summary>
        /// Returns null when no key matches. Otherwise it returns the stored OptionalParam itself,
        /// so changes made to it show in this collection.
        /// </summary>
        public OptionalParam GetParam(string sParamName)
        {
            if (this.elements == null)
                return null;

            // ToLower uses the current culture. With the list [location, Location], asking for
            // LOCATION returns the first entry.
            var sSearchKey = sParamName.ToLower();
            return this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
        }

        /// <summary>
        /// Same lookup as GetParam, but it returns only the value object, or null when nothing
        /// matches.
        /// </summary>
        public OptionalParamValue GetParamValue(string sParamName)
        {
            if (this.elements == null)
                return null;
            var sSearchKey = sParamName.ToLower();
            var result = this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
            if(result == null)
                return null;

            return result.value;
        }

        public bool TryGetParamValue(string sParamName, out string sParamValue)
        {
            // The out value starts as null, so every false return leaves it null.
            sParamValue = null;
            if (elements == null)
                return false;
            var sSearchKey = sParamName.ToLower();
            var result = this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
            if (result == null)
                return false;
            bool bFlag = false;
            var val = result.value;
            var value = val.GetElement();
            // A value of another type returns false with a null out value, even though the key
            // exists.
            if (val.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.STRINGDATA)
            {
                if (value != null)
                {
                    sParamValue = value.ToString();
                    bFlag = true;
                }
            }
            else
                bFlag = false;
            return bFlag;
        }

        public bool TryGetParamValue(string sParamName, out Int64 lParamValue)
        {
            // The out value starts at 0, which is also what every false return leaves.
            lParamValue = 0L;
            if (elements == null)
                return false;
            var sSearchKey = sParamName.ToLower();
            var result = this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
            if (result == null)
                return false;
            bool bFlag = false;
            var val = result.value;
            var value = val.GetElement();
            if (val.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA)
            {
                if (value != null)
                {
                    // The cast unboxes the element and succeeds only if it is a boxed long.
                    lParamValue = (long)value;
                    bFlag = true;
                }
            }
            else
                bFlag = false;
            return bFlag;
        }

        public bool TryGetParamValue(string sParamName, out bool bParamValue)
        {
            bParamValue = false;
            if (this.elements == null)
                return false;
            var sSearchKey = sParamName.ToLower();
            var result = this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
            if (result == null)
                return false;
            bool bFlag = false;
            var val = result.value;
            var value = val.GetElement();
            if (val.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA)
            {
                if (value != null)
                {
                    // Only 0 and 1 count as booleans. 0 gives true with false out, 1 gives true
                    // with true out, and 2 gives false with false out.
                    long lVal = (long)value;
                    switch (lVal)
                    {
                        case 0:
                            {
                                bFlag = true;
                                break;
                            }
                        case 1:
                            {
                                bFlag = true;
                                bParamValue = true;
                                break;
                            }
                        default:
                            {
                                bFlag = false;
                                break;
                            }
                    }
                }
            }
            else
                bFlag = false;
            return bFlag;
        }

        public bool TryGetParamValue(string sParamName, out byte[] bParamValue)
        {
            bParamValue = null;
            if (elements == null)
                return false;
            var sSearchKey = sParamName.ToLower();
            var result = this.elements.FirstOrDefault(item => item.skey.ToLower().Equals(sSearchKey));
            if (result == null)
                return false;
            bool bFlag = false;
            var val = result.value;
            var value = val.GetElement();
            // Succeeds only for binary data with a non-null element. A string or integer value
            // under the key returns false with a null out value.
            if (val.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.BINARYDATA)
            {
                if (value != null)
                {
                    bFlag = true;
                    bParamValue = (byte[])value;
                }
            }
            else
                bFlag = false;
            return bFlag;
        }

        #endregion Methods
    }
}
