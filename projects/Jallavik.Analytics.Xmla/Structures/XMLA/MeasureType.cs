/*
 * Describes one measure by name, a Guid identifier and LName, as held by NodeType.Measure.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class MeasureType
    {
        private string _name;
        /// <summary>
        /// A Guid struct, so it reads as Guid.Empty until set, never null, and holds only Guid
        /// values, unlike DimensionInfo.UName, which is text.
        /// </summary>
        private System.Guid _uname;
        private string _lname;

        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                // A null name is replaced by an empty string and kept, so Name never reads as
                // null.
                if (_name == null)
                {
                    _name = string.Empty;
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMemberAttribute()]
        public System.Guid UName
        {
            get
            {
                return _uname;
            }
            set
            {
                _uname = value;
            }
        }

        [DataMemberAttribute()]
        public string LName
        {
            get
            {
                return _lname;
            }
            set
            {
                _lname = value;
            }
        }
    }
}
