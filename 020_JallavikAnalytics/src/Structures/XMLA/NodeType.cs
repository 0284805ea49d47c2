/*
 * Pairs a measure with the members that address it. Members is created empty on first read, so
 * callers can add without a null check, while Measure stays null until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class NodeType
    {
        private MeasureType _measure;
        private List<MemberType> _members;
        [DataMember]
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
        [DataMember]
        public List<MemberType> Members
        {
            get
            {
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
