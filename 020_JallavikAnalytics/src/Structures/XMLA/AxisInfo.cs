/*
 * Pairs an axis name with its DimensionInfo list, which is created on first read. The list is
 * therefore never null after deserialization skips field setup, and assigning null only makes the
 * next read start a new empty list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class AxisInfo
    {
        private string name;
        private List<DimensionInfo> _dimensions;

        [DataMember]
        public string Name 
        {
            get { return name; }
            set { name = value; }
        }

        [DataMember]
        public List<DimensionInfo> Dimensions 
        {
            get
            {
                if (_dimensions == null)
                { _dimensions = new List<DimensionInfo>(); }
                return _dimensions;
            }

            set { _dimensions = value; }
        }
    }
}
