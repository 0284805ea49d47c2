/*
 * Wraps a list of Axis objects with add, remove, count, index and enumeration members. All of them
 * go through AxisCollection, which creates the list on first use, even after data contract
 * deserialization skips constructors.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class Axes 
    {
        #region Private Arns Value
        private List<Axis> axes;
        #endregion

        /// <summary>
        /// A public GetEnumerator lets foreach walk the axes even though no collection interface is
        /// implemented.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        { return (System.Collections.IEnumerator)AxisCollection.GetEnumerator(); }

        public void Add(Axis axis)
        { AxisCollection.Add(axis); }

        public Axis this[int index]
        { get { return AxisCollection[index]; } }

        public int Count
        { get { return AxisCollection.Count; } }

        public void Clear()
        { AxisCollection.Clear(); }

        public Axis Remove(int index)
        { 
            // Removal is by reference after the lookup, so if the same Axis instance also appears
            // earlier in the list, that earlier entry is the one removed.
            Axis packet = AxisCollection[index];
            AxisCollection.Remove(packet);
            return packet;
        }

        public void Remove(Axis axis)
        { AxisCollection.Remove(axis); }

        #region Public Properties for Tables and Columns
        [DataMember]
        public List<Axis> AxisCollection
        {
            get
            {
                if (axes == null)
                    axes = new List<Axis>();

                return axes;
            }

            set { axes = value; }
        }
        #endregion
    }
}
