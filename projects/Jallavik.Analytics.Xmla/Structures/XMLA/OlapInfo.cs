/*
 * Groups a query's cube information with per-axis and per-cell info lists. Each getter creates its
 * value on first read and keeps it, so none of the three reads as null, which lets MDDataSet reach
 * OlapInfo.CubeInfo directly; CubeInfo.MDDataSetCube has no such default.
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
    public partial class OlapInfo
    {
        private CubeInfo _cubeinfo;
        private List<AxisInfo> _axesinfo;
        private List<CellInfo> _cellinfo;

        /// <summary>
        /// CubeInfo is created on first read or filled by data contract deserialisation; the
        /// XmlSerializer leaves it out, as before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [DataMemberAttribute()]
        public CubeInfo CubeInfo
        {
            get
            {
                if (_cubeinfo == null)
                {
                    _cubeinfo = new CubeInfo();
                }
                return _cubeinfo;
            }
            set
            {
                _cubeinfo = value;
            }
        }

        [DataMemberAttribute()]
        public List<AxisInfo> AxesInfo
        {
            get
            {
                // AxesInfo and CellInfo are separate from MDDataSet.Axes and Cells; nothing here
                // keeps their counts in step.
                if (_axesinfo == null)
                {
                    _axesinfo = new List<AxisInfo>();
                }
                return _axesinfo;
            }
            set
            {
                _axesinfo = value;
            }
        }

        [DataMemberAttribute()]
        public List<CellInfo> CellInfo
        {
            get
            {
                // A null CellInfo, whether never set or assigned, becomes a new empty list at this
                // read.
                if (_cellinfo == null)
                {
                    _cellinfo = new List<CellInfo>();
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
