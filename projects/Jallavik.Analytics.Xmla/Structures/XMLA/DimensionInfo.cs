/*
 * Describes one dimension as plain data contract properties with no defaults: strings stay null,
 * LNum starts at 0 and DisplayInfo at false until set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class DimensionInfo
    {
        /// <summary>
        /// Holder for one dimension. UName is a string, and LNum is a signed int here while
        /// MemberType keeps LNum as uint, so a value copied between the two needs a conversion.
        /// </summary>
        private string _name;
        /// <summary>
        /// MemberType keeps UName as a Guid, while this one holds any text, so copying from here to
        /// there needs a parse that fails on text that is not a Guid.
        /// </summary>
        private string _uname;
        private string _caption;
        private string _lname;
        private int _lnum;
        /// <summary>
        /// A bool here, whereas MemberType.DisplayInfo is a uint with its own specified flag, so a
        /// copy between them must map the bool to a number and back.
        /// </summary>
        private bool _displayinfo;

        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMemberAttribute()]
        public string UName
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
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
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

        /// <summary>
        /// Setting LNum here raises no specified flag, unlike MemberType.LNum.
        /// </summary>
        [DataMemberAttribute()]
        public int LNum
        {
            get
            {
                return _lnum;
            }
            set
            {
                _lnum = value;
            }
        }

        [DataMemberAttribute()]
        public bool DisplayInfo
        {
            get
            {
                return _displayinfo;
            }
            set
            {
                _displayinfo = value;
            }
        }
    }
}
