/*
 * Pairs one measure with a list of members; Measure has no default and may read as null, while
 * Members is created empty on first read and kept.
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
    public partial class NodeType
    {
        private MeasureType _measure;
        private List<MemberType> _members;

        [DataMemberAttribute()]
        public MeasureType Measure
        {
            get
            {
                return _measure;
            }
            set
            {
                _measure = value;
            }
        }

        [DataMemberAttribute()]
        public List<MemberType> Members
        {
            get
            {
                // Replacing null here lets callers add members through the property without
                // creating the list first.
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
    }
}
