/*
 * Wraps a list of MemberType with list-like Add, indexer, Count, Clear, Remove and enumeration,
 * plus a Hierarchy string for the group. The constructor creates the list, but a later assignment
 * to MemberCollection can replace it or set it to null.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [SerializableAttribute()]
    [DataContractAttribute]
    public partial class MembersType
    {
        private string hierarchy;
        private List<MemberType> membercollection;
        public MembersType()
        {
            membercollection = new List<MemberType>();
        }
        [DispId(-4)]
        public IEnumerator GetEnumerator()
        {
            return membercollection.GetEnumerator();
        }

        public void Add(MemberType member)
        {
            membercollection.Add(member);
        }

        /// <summary>
        /// Read-only by index; an index outside 0 to Count - 1 throws from the underlying List.
        /// </summary>
        public MemberType this[int index]
        {
            get
            {

                return (membercollection[index]);
            }
        }

        public int Count
        {
            get
            {
                return membercollection.Count;
            }
        }

        /// <summary>
        /// Clear and both Remove overloads go through MemberCollection, whose getter creates a list
        /// when the field is null; Add, Count, the indexer and GetEnumerator use the field
        /// directly.
        /// </summary>
        public void Clear()
        {
            MemberCollection.Clear();
        }

        /// <summary>
        /// Reads the member at index, then removes it by value, so when the same member is held
        /// twice the first equal entry goes, which may sit before index.
        /// </summary>
        public MemberType Remove(int index)
        {
            MemberType tempMember = membercollection[index];
            MemberCollection.Remove(tempMember);
            return tempMember;
        }

        public void Remove(MemberType membertype)
        {
            MemberCollection.Remove(membertype);
        }

        /// <remarks/>
        [DataMemberAttribute()]
        public string Hierarchy
        {
            get
            {
                return this.hierarchy;
            }
            set
            {
                this.hierarchy = value;
            }
        }

        /// <remarks/>
        [DataMemberAttribute()]
        public List<MemberType> MemberCollection
        {
            get
            {
                if (membercollection == null)
                {
                    membercollection = new List<MemberType>();
                }
                return membercollection;
            }
            set
            {
                membercollection = value;
            }
        }
    }
}
