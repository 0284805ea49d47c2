using System;
using System.Runtime.Serialization;


using Jallavik.Analytics.Utilities;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Defines a specific xmla property by name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PropertyType
    {
        /// <summary>
        /// Name is the only data member and is null until it is set.
        /// </summary>
        private string _name;
        [DataMember]
        public string Name { get { return _name; } set { _name = value; } }


    }
}
