/*
 * Holds the XML namespace string that identifies a multidimensional XML for Analysis dataset.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable, DataContract]
    public struct Declarations
    {
        public const string SchemaVersion = "urn:schemas-microsoft-com:xml-analysis:mddataset";
    }
}
