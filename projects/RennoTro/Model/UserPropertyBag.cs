using System;

namespace RennoTro.Model
{
    /// <summary>
    /// User defined properties abstraction. 
    /// </summary>
    public class  UserPropertyBag : ICloneable
    {
        #region public fields

        /// <summary>
        /// The properties
        /// </summary>
        public StringPairList Properties = new StringPairList();

        #endregion

        #region methods

        /// <summary>
        /// Creates a new empty instance of <see cref="UserPropertyBag">UserPropertyBag</see>.
        /// </summary>
        internal UserPropertyBag()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="UserPropertyBag">UserPropertyBag</see> from an ASN.1 message.
        /// </summary>
        /// <param name="asnUserPropertyBag">ASN.1 datamodel.</param>
        internal UserPropertyBag(BradaZa.AsnUserPropertyBag asnUserPropertyBag)
        {
            // A null asnProperties or element array throws here; an empty array gives an empty
            // bag.
            for (int i = 0; i < asnUserPropertyBag.asnProperties.elements.Length; i++)
            {
                // Each element is cast to AsnStringPair, so any other element type throws
                // InvalidCastException.
                BradaZa.AsnStringPair p = (BradaZa.AsnStringPair)asnUserPropertyBag.asnProperties.elements[i];
                StringPair temp = new StringPair(IxmeRen.Common.Asn1ToString(p.key), IxmeRen.Common.Asn1ToString(p.value_));
                Properties.Add(temp);
            }
        }

        /// <summary>
        /// Converts from CS data model to ASN.1 data model.
        /// </summary>
        /// <returns>UserPropertyBag in ASN.1 data model.</returns>
        internal BradaZa.AsnUserPropertyBag GetAsnObject()
        {
            // Goes through StringPairList's own conversion, so key order and duplicates reach the
            // server as stored.
            return new BradaZa.AsnUserPropertyBag(this.Properties.GetAsnObject());
        }

        #endregion



        #region Implementation of ICloneable

        /// <summary>
        /// Clone the current instance.
        /// </summary>
        /// <returns>The cloned instance.</returns>
        public object Clone()
        {
            // The list is cloned rather than shared, so changes to the copy do not reach this bag.
            return new UserPropertyBag() { Properties = (StringPairList)this.Properties.Clone() };
        }

        #endregion
    }
}
