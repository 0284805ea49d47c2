/*
 * Describes a measure by a name, a Guid unique name and a level name, all exposed as data members.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class MeasureType
    {
        private String _name;
        private Guid _uname;
        private String _lname;
        [DataMember]
        public String Name
        {
            // A null name reads as, and is stored as, the empty string.
            get
            {
                if (_name == null)
                {
                    _name = String.Empty;
                }
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        [DataMember]
        public Guid UName
        {
            // An unset UName is Guid.Empty, since Guid is a value type.
            get
            {
                return _uname;
            }
            set
            {
                _uname = value;
            }
        }
        [DataMember]
        public String LName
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
