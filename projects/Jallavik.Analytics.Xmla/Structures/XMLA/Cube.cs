/*
 * Carries a cube's descriptive strings (name, catalog, description, version and author) as a data
 * contract and implements ICube. None of the getters supplies a default, so every value stays null
 * until set.
 */
using System;
using Jallavik.Analytics.Xmla;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class Cube : ICube
    {
        private string _version;
        private string _author;
        private string _name;
        private string _catalog;
        private string _description;

        /// <summary>
        /// MDDataSet.ToDataSet uses this Name both as the table name and as the name of the caption
        /// column, so changing it renames both.
        /// </summary>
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
        public string Catalog
        {
            get
            {
                return _catalog;
            }
            set
            {
                _catalog = value;
            }
        }

        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Stored as plain text with no format check.
        /// </summary>
        [DataMemberAttribute()]
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        [DataMemberAttribute()]
        public string Author
        {
            get
            {
                return _author;
            }
            set
            {
                _author = value;
            }
        }
    }
}
