using System;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
    /// <summary>
    /// Represents a key/value string pair.
    /// </summary>
    public class StringPair : ICloneable
    {
        /// <summary>
        /// The key.
        /// </summary>
        public string sKey = "";

        /// <summary>
        /// The value.
        /// </summary>
        public string sValue = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="StringPair"/> class.
        /// </summary>
        private StringPair()
        {
            // Access to the constructor without parameter is not allowed.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringPair"/> class.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        public StringPair(string key, string value)
        {
            // Null is stored as given; it passes to EnsureAsn1String and makes Clone throw in
            // String.Copy.
            sKey = key;
            sValue = value;
        }

        /// <summary>
        /// Gets the asn object.
        /// </summary>
        /// <returns></returns>
        internal AsnStringPair GetAsnObject()
        {
            return new AsnStringPair { key = Common.EnsureAsn1String(sKey), value_ = Common.EnsureAsn1String(sValue) };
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
            // Uses the private constructor, which is only reachable from inside the class.
            return new StringPair { sKey = String.Copy(sKey), sValue = String.Copy(sValue) };
        }

        #endregion ICloneable Members
    }
}
