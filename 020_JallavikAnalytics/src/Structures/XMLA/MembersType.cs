/*
 * Wraps a single list of members for one hierarchy, with add, index, count, clear and remove
 * operations. MemberCollection exposes that same list, so changes made through either path are
 * shared.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace Jallavik.Analytics.Structures.XMLA
{            
    [Serializable]
    [DataContract]
    public class MembersType
    {
        private string hierarchy;
        private List<MemberType> membercollection;
        public MembersType()
        {
            membercollection = new List<MemberType>();
        }
        /// <summary>
        /// DispId -4 is COM's DISPID_NEWENUM id, which lets COM clients enumerate; GetEnumerator
        /// also makes foreach work on this class.
        /// </summary>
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
        /// Read-only; an index outside 0 to Count - 1 throws from the inner list.
        /// </summary>
        public MemberType this[int index]
        {
            get
            {
                return membercollection[index];
            }
        }
        public int Count
        {
            get
            {
                return membercollection.Count;
            }
        }
        public void Clear()
        {
            MemberCollection.Clear();
        }
        /// <summary>
        /// Looks the member up by index and then removes it by value, so List.Remove drops the
        /// first entry equal to it, which is returned.
        /// </summary>
        public MemberType Remove(int index)
        {
            MemberType mtype = this.membercollection[index];
            this.MemberCollection.Remove(mtype);
            return mtype;
        }
        public void Remove(MemberType membertype)
        {
            this.MemberCollection.Remove(membertype);
        }
        [DataMember]
        public string Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }
        [DataMember]
        public List<MemberType> MemberCollection
        {
            get
            {
                // Recreates an empty list if null was assigned.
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
