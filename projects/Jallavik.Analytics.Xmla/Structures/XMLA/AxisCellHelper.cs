/*
 * Tracks the selected member position for each axis numbered 0 to axiscount-1, all starting at 0,
 * and ignores updates for unknown axis numbers.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jallavik.Analytics.Structures.XMLA
{
    public class AxisCellHelper
    {
		private Dictionary<int, int> _axismembers;

        public AxisCellHelper(int axiscount)
        {
            _axismembers = new Dictionary<int, int>();

            for (int i = 0; i < axiscount; i++)
                _axismembers.Add(i, 0);
        }

        public int[] CellIndices
        {
            get 
            {
                List<int> indices = new List<int>();

                // Keys are read from 0 upward until one is missing, so count 2 after
                // AddSelectedMember(1, 5) gives [0, 5], and count 0 gives an empty array.
                for (int i = 0; _axismembers.ContainsKey(i); i++)
                    indices.Add(_axismembers[i]);

                return indices.ToArray();
            }
        }

        public void AddSelectedMember(int axis, int member)
        {
            if (_axismembers.ContainsKey(axis))
                _axismembers[axis] = member;
        }
    }
}
