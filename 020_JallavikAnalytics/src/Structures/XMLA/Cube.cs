/*
 * Plain data holder for a cube's name, catalog, description, version and author, implementing
 * ICube. Every property is a data member with no default, so unset values stay null. MDDataSet
 * reads Name through OlapInfo.CubeInfo to name the table and the first column it builds.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract()]
    public class Cube : Jallavik.Analytics.Xmla.ICube
    {
        private string _version;
        private string _author;
        private string _name;
        private string _catalog;
        private string _description;
        public Cube()
        {
        }
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [DataMember]
        public string Catalog
        {
            get { return _catalog; }
            set { _catalog = value; }
        }
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        [DataMember]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        [DataMember]
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
    }
}
