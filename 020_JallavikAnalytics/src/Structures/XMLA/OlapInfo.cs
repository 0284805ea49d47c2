/*
 * Metadata of a result: a cube description plus lists of axis and cell information. Each of the
 * three is created empty on first read, so a getter never returns null. MDDataSet reaches the cube
 * name through CubeInfo.MDDataSetCube, and its FromDataSet replaces the whole object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /// <summary>
    /// Represent OLAP information for cube.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class OlapInfo
    {
        private CubeInfo _cubeinfo;
        private List<AxisInfo> _axesinfo;
        private List<CellInfo> _cellinfo;
        /// <summary>
        /// Cube description, filled by data contract deserialisation or created empty on
        /// first read; the XmlSerializer leaves it out, as before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [DataMember]
        public CubeInfo CubeInfo
        {
            get {
                if (this._cubeinfo == null)
                {
                    this._cubeinfo = new CubeInfo();
                }
                return this._cubeinfo; 
            }
            set
            {
                _cubeinfo = value;
            }
        }
        [DataMember]
        public List<AxisInfo> AxesInfo
        {
            get
            {
                // Created on first read; assigning null makes the next read create a fresh empty
                // list.
                if(this._axesinfo==null)
                {
                    this._axesinfo =new List<AxisInfo>();
                }
                return _axesinfo;
            }
            set
            {
                _axesinfo = value;
            }
        }
        [DataMember]
        public List<CellInfo> CellInfo
        {
            get
            {
                // Lazily created like AxesInfo; the property shares its name with its CellInfo
                // element type.
                if (this._cellinfo == null)
                {
                    this._cellinfo = new List<CellInfo>();
                }
                return _cellinfo;
            }
            set
            {
                _cellinfo = value;
            }
        }
    }
}
