/*
 * Groups a list of members and a list of tuples. Each list is created empty on first read, so
 * callers can add to Members or Tuples without a null check. Assigning null makes the next read
 * create a fresh empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class CrossProductType
    {
        private List<MemberType> _members;
        private List<TupleType> _tuples;
        [DataMember]
        public List<MemberType> Members
        {
            get
            {
                if(_members==null)
                {
                    _members =new List<MemberType>();
                }
                return _members;
            }
            set { _members = value; }
        }
        [DataMember]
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
            set { _tuples = value; }
        }
    }
}
