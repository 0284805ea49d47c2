/*
 * Names an axis and lists the DimensionInfo entries on it; the list is created empty on first
 * read, so Dimensions is never null when read, and assigning null only resets it to a fresh list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContractAttribute()]
    public class AxisInfo
    {  
        private string name;
        private List<DimensionInfo> _dimensions;

        [DataMemberAttribute()]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [DataMemberAttribute()]
        public List<DimensionInfo> Dimensions
        {
            get
            {
                if (_dimensions == null)
                {
                    _dimensions = new List<DimensionInfo>();
                }

                return _dimensions;
            }

            set { _dimensions = value; }
        }
    }
}
