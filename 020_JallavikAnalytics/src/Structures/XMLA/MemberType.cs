/*
 * Describes one axis member by caption, dimension, unique and level names, level number and
 * display info, plus a solve order, an operation list and an optional function. Only DataMember
 * properties take part in data contract serialization, which leaves out SolveOrder, Operations and
 * Function. [Serializable] still carries every field in binary serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class MemberType
    {
        private string _dimension;
        private Guid _uname;
        private string _caption;
        private string _lname;
        private uint _lnum;
        private bool _lnumspecified;
        private uint _displayinfo;
        private bool _displayinfospecified;
        private int _solveorder;
        private List<string> _operations;
        private FunctionType _function;

        [DataMember]
        public string Dimension
        {
            get
            {
                return _dimension;
            }
            set
            {
                _dimension = value;
            }
        }
        /// <summary>
        /// Reads and writes the same field as Dimension, so setting either one changes both.
        /// </summary>
        [DataMember]
        public string Hierarchy
        {
            get
            {
                return _dimension;
            }
            set
            {
                _dimension = value;
            }
        }
        [DataMember]
        public Guid UName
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
        [DataMember]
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
        [DataMember]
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
        [DataMember]
        public uint LNum
        {
            get
            {
                return _lnum;
            }
            // Also sets LNumSpecified, following the XxxSpecified pattern that XmlSerializer
            // checks before writing a value; the flag can still be cleared separately afterwards.
            set
            {
                _lnum = value;
                this._lnumspecified = true;
            }
        }
        [DataMember]
        public bool LNumSpecified
        {
            get
            {
                return _lnumspecified;
            }
            set
            {
                _lnumspecified = value;
            }
        }
        [DataMember]
        public uint DisplayInfo
        {
            get
            {
                return _displayinfo;
            }
            set
            {
                // Likewise marks DisplayInfoSpecified as set.
                _displayinfo = value;
                this._displayinfospecified = true;
            }
        }
        [DataMember]
        public bool DisplayInfoSpecified
        {
            get
            {
                return _displayinfospecified;
            }
            set
            {
                _displayinfospecified = value;
            }
        }
        public int SolveOrder
        {
            get { return _solveorder; }
            set { _solveorder = value; }
        }
        public List<string> Operations
        {
            get
            {
                // Created empty on first read, so Operations.Add needs no null check.
                if (_operations == null)
                {
                    _operations = new List<string>();
                }
                return _operations;
            }
            set { _operations = value; }
        }
        public FunctionType Function
        {
            get { return _function; }
            set { _function = value; }
        }
    }
}
