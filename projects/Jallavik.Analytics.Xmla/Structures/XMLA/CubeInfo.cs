/*
 * Wraps the one Cube whose Name MDDataSet reads for its table and caption column; the Cube stays
 * null until assigned, since nothing creates it lazily.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <remarks/>
    [SerializableAttribute()]
    [DataContractAttribute()]
    public partial class CubeInfo
    {
        private Cube cube;

        [DataMemberAttribute()]
        public Cube MDDataSetCube
        {
            get
            {
                return cube;
            }
            set
            {
                cube = value;
            }
        }
    }
}
