/*
 * Wraps a MembersType collection so a tuple can be filled, indexed, counted, cleared and
 * enumerated directly, each call forwarded to Members. Every wrapper goes through the Members
 * property rather than the field. A null collection, left by the setter or by data-contract
 * deserialization that skips the constructor, is therefore replaced with an empty one before use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class TupleType
    {
      public TupleType()
      {
        this._members = new MembersType();
      }

      public IEnumerator GetEnumerator()
      {
        return (IEnumerator) Members.GetEnumerator();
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
      /// Passes the member found at index, not the index itself, to Members.Remove, then returns
      /// that member.
      /// </summary>
      public MemberType Remove(int index)
      {
          MemberType ret = Members[index];

          Members.Remove(ret);

          return ret;
      }

      public void Remove(MemberType membertype)
      {
          Members.Remove(membertype);
      }

      private MembersType _members;      
      /// <summary>
      /// Gets or sets the MemberType-Eigenschaft.
      /// </summary>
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
        set
        {
          _members = value;
        }
      }
    }
}
