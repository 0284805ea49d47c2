/*
 * Keyed collection that finds each item's key by reflection over the item's properties rather than
 * through a fixed selector. GetKeyForItem drives key lookups, GetKey and the List setter.
 * GetObjectData and the serialization constructor store and restore items by position.
 * BinaryFormatter calls that pair in Clone to produce a deep copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    public class GenericKeyCollection<TKey, TValue> : KeyedCollection<TKey, TValue>, System.Runtime.Serialization.ISerializable
    {

        public GenericKeyCollection()
        {
            Clear();
        }
        /// <summary>
        /// Scans the properties whose type is TKey. One named ID, in any case, wins at once.
        /// Otherwise the first one whose value is non-null and has non-empty text is used, and with
        /// none the result is default(TKey). Example with TKey string and properties Name="Q1" and
        /// Id="7": the key is "7" in whatever order the properties come.
        /// </summary>
        protected override TKey GetKeyForItem(TValue item)
        {
            PropertyInfo[] pi = item.GetType().GetProperties();
            TKey _key;
            _key = default(TKey);
            bool keyfound = false;
            foreach (PropertyInfo p in pi)
            {
                if (p.PropertyType == typeof(TKey) && p.Name.ToUpper() == "ID")
                {
                    return (TKey)p.GetValue(item, null);
                }
                else if (p.PropertyType == typeof(TKey) && !keyfound && p.GetValue(item, null) != null && p.GetValue(item, null).ToString() != String.Empty)
                {
                    _key = (TKey)p.GetValue(item, null);
                    keyfound = true;
                }
            }
            return _key;
        }

        /// <summary>
        /// An index at or past Count gives default(TKey); a negative index reaches the indexer.
        /// </summary>
        public TKey GetKey(int index)
        {
            if (index < Count)
            {
                return this.GetKeyForItem(this[index]);
            }
            else
            {
                return default(TKey);
            }
        }

        public GenericKeyCollection<TKey, TValue> Clone()
        {
            using (MemoryStream m = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(m, this);
                return (GenericKeyCollection<TKey, TValue>)new BinaryFormatter().Deserialize(new MemoryStream(m.GetBuffer()));
            }
        }
        public List<TValue> List
        {
            get
            {
                // Returns a copy, so adding to it does not change the collection; the setter
                // clears and re-adds each item, so every key is recomputed.
                return new List<TValue>(Items);
            }
            set
            {
                Clear();
                foreach (TValue v in value)
                {
                    Add(v);
                }
            }
        }

        /// <summary>
        /// Reads entries named "0", "1" and so on in order, as GetObjectData wrote them, so item
        /// positions are kept.
        /// </summary>
        public GenericKeyCollection(SerializationInfo info, StreamingContext ctxt) :
    base()
        {
            Clear();
            for (int i = 0; i < info.MemberCount; i++)
            {
                this.Add((TValue)info.GetValue(i.ToString(), typeof(TValue)));
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            for (int i = 0; i < List.Count; i++)
            {
                info.AddValue(i.ToString(), List[i]);
            }
        }
    }
}
