/*
 * Wraps one Cube as MDDataSetCube; unlike the lists elsewhere here, it stays null until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
      [Serializable]
     [DataContract()]
    public class CubeInfo
    {
        private Cube cube;

        [DataMember]
        public Cube MDDataSetCube
        {
            get { return cube; }
            set { cube = value; }
        }
    }
}
