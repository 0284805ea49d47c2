/*
 * Wraps a MembersType collection as a tuple's coordinates and forwards add, index, count, clear,
 * remove and enumeration to it. The Members getter recreates the collection if it has been set to
 * null, so the forwarding members don't fail on a null collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Runtime.Serialization;

using Jallavik.Analytics.Utilities;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Defines the coordinates of Cube data.  This class has a series of MemberType collections.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TupleType
    {
        private MembersType _members;
        [DataMember]
        public MembersType Members
        {
            get
            {
                if (_members == null)
                {
                    _members = new MembersType();
                }
                return _members;
            }
            set { _members = value; }
        }


        /// <summary>
        /// A public GetEnumerator lets foreach iterate over a tuple's members directly.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Members.GetEnumerator();
        }


        public void Add(MemberType member)
        {
            Members.Add(member);
        }

        public MemberType this[int index]
        {
            get { return Members[index]; }
        }

        public int Count
        {
            get { return Members.Count; }
        }

        public void Clear()
        {
            Members.Clear();
        }

        /// <summary>
        /// Fetches the member at index first, then removes that same object by value and returns it
        /// to the caller.
        /// </summary>
        public MemberType Remove(int index)
        {
            MemberType mt = Members[index];
            Members.Remove(mt);
            return mt;
        }

        public void Remove(MemberType membertype)
        {
            Members.Remove(membertype);

        }

        public TupleType()
        {
            _members = new MembersType();
        }
    }
}
