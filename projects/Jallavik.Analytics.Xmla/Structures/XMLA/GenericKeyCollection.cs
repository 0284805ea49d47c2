/*
 * Keeps items in insertion order with lookup by a key found through reflection on each item's
 * properties, and serialises itself by storing items under their position. GetObjectData writes
 * items under "0", "1" and so on, the serialisation constructor reads them back in that order and
 * re-adds them, which recomputes every key, and Clone runs a BinaryFormatter round trip through
 * both to copy the collection and its items.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    public class GenericKeyCollection<TKey, TValue> : KeyedCollection<TKey, TValue>, ISerializable
    {

        public GenericKeyCollection()
        {
            Clear();
        }

        /// <summary>
        /// Picks the key: a TKey-typed property named ID in any case returns at once, even after a
        /// fallback was seen; otherwise the first TKey-typed property, in GetProperties order,
        /// whose value is non-null with non-empty text; otherwise default(TKey). For an item with
        /// string properties Title="" and Code="A7" and no ID, the key is "A7". A null item throws
        /// at GetType.
        /// </summary>
        protected override TKey GetKeyForItem(TValue item)
        {
            Type ot              = item.GetType();
            PropertyInfo[] prop  = ot.GetProperties();

            TKey firsttextTextKey = default(TKey);

            bool foundFirstStringKey = false;
            foreach (PropertyInfo pi in prop)
            {
                if ((pi.PropertyType == typeof(TKey)) && pi.Name.ToUpper() == "ID")
                {
                    return (TKey)pi.GetValue(item, null);
                }


                if ((pi.PropertyType == typeof(TKey)) && !foundFirstStringKey && (pi.GetValue(item, null) != null) && (pi.GetValue(item, null).ToString() != string.Empty))
                {
                    firsttextTextKey       = (TKey)pi.GetValue(item, null);
                    foundFirstStringKey = true;
                }
            }

            return firsttextTextKey;
        }

        public TKey GetKey(int index)
        {
            // Indexes at or past Count give default(TKey) instead of throwing; negative indexes
            // still reach this[index].
            if (index < Count)
            {
                return this.GetKeyForItem(this[index]);
            }
            return default(TKey);
        }

        public GenericKeyCollection<TKey, TValue> Clone()
        {
            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, this);

                return (GenericKeyCollection<TKey, TValue>)formatter.Deserialize(new MemoryStream(stream.GetBuffer()));
            }
        }

        /// <summary>
        /// Reading returns a new list, so adding to it leaves the collection unchanged. Setting
        /// clears the collection and its keys and refills it in the order given.
        /// </summary>
        public List<TValue> List
        {
            get { return new List<TValue>(this.Items); }

            set
            {
                this.Clear();

                foreach (TValue item in value)
                {
                    this.Add(item);
                }
            }
        }

        public GenericKeyCollection(SerializationInfo info, StreamingContext ctxt)
        {
            this.Clear();
            for (int i = 0; i < info.MemberCount; ++i)
            {
                this.Add((TValue)info.GetValue((i).ToString(), typeof(TValue)));
            }
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            for (int i = 0; i < this.List.Count; ++i)
            {
                info.AddValue((i).ToString(), this.List[i]);
            }
        }

    }
}
