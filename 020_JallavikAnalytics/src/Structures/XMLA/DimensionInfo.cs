/*
 * Plain data holder describing a dimension by names, caption, a level name and number, and a
 * display flag, all exposed as data members with no defaults.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Descriptive data for a dimension; UName is the unique name as text, e.g. "[Time].[Year]".
    /// </summary>
    [Serializable]
    [DataContract()]
    public class DimensionInfo
    {
        private string _name;
        private string _uname;
        private string _caption;
        private string _lname;
        private int _lnum;
        private bool _displayinfo;
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember]
        public string UName
        {
            get { return _uname; }
            set { _uname = value; }
        }
        [DataMember]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        [DataMember]
        public string LName
        {
            get { return _lname; }
            set { _lname = value; }
        }
        /// <summary>
        /// An int here, while MemberType.LNum is unsigned.
        /// </summary>
        [DataMember]
        public int LNum
        {
            get { return _lnum; }
            set { _lnum = value; }
        }
        /// <summary>
        /// A bool here, while MemberType.DisplayInfo is an unsigned number.
        /// </summary>
        [DataMember]
        public bool DisplayInfo
        {
            get { return _displayinfo; }
            set { _displayinfo = value; }
        }
    }
}
