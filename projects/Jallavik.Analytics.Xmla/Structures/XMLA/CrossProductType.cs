/*
 * Holds a cross product as two parallel lists, one of members and one of tuples, for data contract
 * serialisation. Both getters create an empty list on first read and then return that same
 * instance, so callers can add items through the property directly.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class CrossProductType
    {
        private List<MemberType> _members;
        private List<TupleType> _tuples;

        [DataMemberAttribute()]
        public List<MemberType> Members
        {
            get
            {
                // Null, whether never set or assigned, becomes a fresh empty list here, so reads
                // never return null.
                if (_members == null)
                {
                    _members = new List<MemberType>();
                }
                return _members;
            }
            set
            {
                _members = value;
            }
        }

        [DataMemberAttribute()]
        public List<TupleType> Tuples
        {
            get
            {
                if (_tuples == null)
                {
                    _tuples = new List<TupleType>();
                }
                return _tuples;
            }
            set
            {
                _tuples = value;
            }

        }
    }
}
