using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

# region Notes

// The code used by this class takes cell co-ordinats from an analysis grid as 
// eaxis - member pairs.  Currently the grid uses Col = Axis 0, Row = Axis 1.
// This code could easily be expanded into a 3D array that supports a
// third logical drag grid area.
#endregion

namespace Jallavik.Analytics.Structures.XMLA
{
    /*
     * This convenience class is designed to assist in populating what are (essentially 
     * arbitrary multidimensional arrays as a a dynamically defined array.  This is 
     * primarily used AFTER structures have been built, as it assimilates the cell index
     * reference from co-ordinates from an analysis grid.
     * 
     * For example
     *            Selected member [0, 1] -> IAS.1.ADX_LS1;
     * would be
     *            _cellindexhelper = IAS.1.ADX_LS1.CellIndices;
     * 
     * The helper class is constructed with the number of expected axis to provide
     * an array size and then members that take axes and members actually take the 
     * Dimension array index first and then the member index, which then allows the
     * cell data to be accessed [appropriately].
     */
    public class AxisCellHelper
    {
        #region Privates

        private Dictionary<int, int> _axismembers;
 
        #endregion

        #region Construction
        /// <summary>
        /// Makes one slot per axis, keyed 0 to axiscount - 1, each starting at member 0. A count of
        /// zero or less leaves no slots, so CellIndices returns an empty array.
        /// </summary>
        public AxisCellHelper(int axiscount)
        {
            _axismembers = new Dictionary<int, int>();
            for (int axis = 0; axis < axiscount; axis++)
            { _axismembers.Add(axis, 0); }
        }
        #endregion

        #region Publics
        // Property that gets the current set of member indicies
        public int[] CellIndices
        {
            get
            {
                List<int> _arrayelements = new List<int>();

                int index = 0;
                // Walks the keys upward from 0 in axis order. For example, three axes holding
                // members 2, 0 and 5 yield [2, 0, 5].
                while (_axismembers.ContainsKey(index))
                {
                    _arrayelements.Add(_axismembers[index]);
                    index++;
                }

                return _arrayelements.ToArray();
            }
        }

        /// <summary>
        /// An axis outside the range given at construction is ignored without error, and no slot is
        /// added.
        /// </summary>
        public void AddSelectedMember(int axis, int member)
        {
            if (_axismembers.ContainsKey(axis))
            { _axismembers[axis] = member; }
        }
        #endregion
    }
}
