/*
 * Describes one axis member: where it belongs, its Guid identifier, caption, level and display
 * flags, plus calculation data in SolveOrder, Operations and Function. LNum and DisplayInfo each
 * pair with a Specified flag that their setters raise, in the XmlSerializer pattern where a false
 * flag leaves the value out of XML output. Dimension and Hierarchy share one field.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class MemberType
    {
        private string _dimension;
        private System.Guid _uname;
        private string _caption;
        private string _lname;
        private uint _lnum;
        private bool _lnumspecified;
        private uint _displayinfo;
        private bool _displayinfospecified;
        private int _solveorder;
        private List<string> _operations;
        private FunctionType _function;


        [DataMemberAttribute()]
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
        /// Reads and writes _dimension, the same field as Dimension, so setting either changes
        /// both.
        /// </summary>
        [DataMemberAttribute()]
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
        /// ToDataSet(xaxis, yaxis, xaxislevel) compares this value to its int level argument to
        /// choose rows.
        /// </summary>
        [DataMemberAttribute()]
        public uint LNum
        {
            get
            {
                return _lnum;
            }
            // Any assignment, even of 0, marks the level as specified; clearing LNumSpecified
            // afterwards hides it again without touching the value.
            set
            {
                _lnum = value;
                _lnumspecified = true;
            }
        }

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        public uint DisplayInfo
        {
            get
            {
                return _displayinfo;
            }
            // Assigning raises DisplayInfoSpecified the same way; a member never assigned keeps 0
            // with the flag false.
            set
            {
                _displayinfo = value;
                _displayinfospecified = true;
            }
        }

        [DataMemberAttribute()]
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

        /// <summary>
        /// SolveOrder, Operations and Function carry no DataMember attribute, so data contract
        /// serialisation of this class leaves all three out.
        /// </summary>
        public int SolveOrder
        {
            get
            {
                return _solveorder;
            }
            set
            {
                _solveorder = value;
            }
        }

        public List<string> Operations
        {
            get
            {
                // Null becomes a new empty list that is kept, so operations can be added straight
                // through the getter.
                if (_operations == null)
                {
                    _operations = new List<string>();
                }
                return _operations;
            }
            set
            {
                _operations = value;
            }
        }

        public FunctionType Function
        {
            get
            {
                return _function;
            }
            set
            {
                _function = value;
            }
        }
    }
}
