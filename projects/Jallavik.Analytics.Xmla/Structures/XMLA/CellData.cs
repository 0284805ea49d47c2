/*
 * Stores result cells in a flat list and maps each cell's coordinates to its list position through
 * CellIndex entries keyed by a dash-joined ID such as "2-0-1". Add appends a cell and records its
 * ID and position. The coordinate indexer rebuilds the ID, pads it to the dimension count of the
 * first stored key and follows the stored position. Removals delete both the cell and its key, and
 * ShiftIndices then lowers every later stored position so the two structures stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable()]
    [DataContractAttribute()]
    public class CellData
    {
        #region Private Member

        private GenericKeyCollection<string, CellIndex> _cellindices = null;
        private List<Cell> _cellcollection = null;
        #endregion

        #region Serializable Members
        [DataMemberAttribute()]
        public GenericKeyCollection<string, CellIndex> CellIndices
        {
            get
            {
                if (_cellindices == null)
                    _cellindices = new GenericKeyCollection<string, CellIndex>();
                return _cellindices;
            }
            set { _cellindices = value; }
        }

        /// <summary>
        /// This method returns an enumerator for the cells being managed by this object
        /// </summary>
        /// <returns>an IE numerator</returns>
        public IEnumerator GetEnumerator()
        {
            return CellCollection.GetEnumerator();
        }

        public void Add(Cell cell, params int[] indices)
        {
            CellCollection.Add(cell);
            // The backward scan finds the appended cell in the last slot, so the recorded position
            // is Count - 1; with two cells present, Add(c, 1, 0) stores c at 2 under ID "1-0".
            int insertindex = CellCollection.Count - 1;
            for (int i = (CellCollection.Count - 1); i > -1; i--)
            {
                if ((object)CellCollection[i] == (object)cell)
                {
                    insertindex = i;
                    break;
                }
            }
            CellIndices.Add((new CellIndex(insertindex, indices)));
        }

        public Cell this[int index]
        {
            get
            {
                return CellCollection[index];
            }
            set
            {
                    CellCollection[index] = value;
            }
        }

        public Cell this[params int[] indices]
        {
            get
            {
                string id = string.Empty;
                foreach (int i in indices)
                {
                    id += i.ToString() + "-";
                }
                id = id.TrimEnd(new char[] { '-' });
                // The dimension count comes from the first stored key, so lookups need at least
                // one entry, and all keys are expected to share that count.
                string[] ids = ((string)CellIndices.GetKey(0)).Split(new char[] { '-' });
                int olddims = ids.Length;
                int newdims = indices.Length;
                // Missing trailing coordinates become 0: with a first key "0-0-0", this[2, 1]
                // looks up "2-1-0"; extra coordinates are neither padded nor cut.
                for (int i = newdims; i < olddims; i++)
                {
                    id += "-0";
                }
                int index = CellIndices[id].Index;
                // A stored position outside the list makes the getter return null and the setter
                // do nothing.
                if (index > -1 && index < CellCollection.Count)
                    return CellCollection[index];
                return null;
            }
            set
            {
                string id = string.Empty;
                foreach (int i in indices)
                {
                    id += i.ToString() + "-";
                }
                id = id.TrimEnd(new char[] { '-' });
                string[] ids = ((string)CellIndices.GetKey(0)).Split(new char[] { '-' });
                int olddims = ids.Length;
                int newdims = indices.Length;
                for (int i = newdims; i < olddims; i++)
                {
                    id += "-0";
                }
                int index = CellIndices[id].Index;
                if (index > -1 && index < CellCollection.Count)
                    CellCollection[index] = value;
            }
        }

        public int Count
        {
            get
            {
                return CellCollection.Count;
            }
        }

        public void Clear()
        {
            // The list and the keys are emptied together; clearing only one would leave keys
            // pointing at missing cells.
            CellCollection.Clear();
            CellIndices.Clear();
        }

        public void Remove(int index)
        {
            // The key removed is the one at the same position in CellIndices, which matches the
            // cell only while keys were added in the same order as the cells.
            if (index < CellCollection.Count)
            {
                // Positions held by later CellIndex entries are shifted down by one.
                CellIndices.Remove(CellIndices.GetKey(index));
                CellCollection.RemoveAt(index);
                ShiftIndices(index);
            }
        }

        /// <summary>
        /// Removes the key and the cell at the key's stored position.
        /// </summary>
        public void Remove (Cell cell, params int[] indices)
        {
			string id = string.Empty;
            foreach (int i in indices)
            {
                id += i.ToString() + "-";
            }
            id = id.TrimEnd(new char[] { '-' });
            string[] ids = ((string)CellIndices.GetKey(0)).Split(new char[] { '-' });
            int olddims = ids.Length;
            int newdims = indices.Length;
            for (int i = newdims; i < olddims; i++)
            {
                id += "-0";
            }
			// A key that is present decides the position; otherwise the cell is found by reference
			// in the list, and if neither yields a position, only the key removal is attempted.
			int pos = CellIndices.Contains(id) ? CellIndices[id].Index : CellCollection.IndexOf(cell);
			CellIndices.Remove(id);
			if (pos > -1)
			{
				CellCollection.RemoveAt(pos);
				ShiftIndices(pos);
			}
        }

        private void ShiftIndices(int removed)
        {
            // With stored positions 0, 1, 2, 3 and position 1 removed, the entries for 2 and 3
            // become 1 and 2.
            foreach (CellIndex ci in CellIndices)
                if (ci.Index > removed)
                    ci.Index--;
        }

        /// <summary>
        /// This is the storage for the actual cells
        /// </summary>
        [DataMemberAttribute()]
        public List<Cell> CellCollection
        {
            get 
            {
                if (_cellcollection == null )
                    _cellcollection = new List<Cell>();
                return _cellcollection; 
            }
            set { _cellcollection = value; }
        }

        #endregion
    }

    [Serializable()]
    [DataContractAttribute()]
    public class CellIndex
    {
        private string _id;
        private int _index;

        /// <summary>
        /// An empty ID with Index -1 marks an entry not yet tied to any cell.
        /// </summary>
        public CellIndex()
        {
            _id = string.Empty;
            _index = -1;
        }

        public CellIndex(int collectionindex, params int[] indices)
        {
            _index = collectionindex;
            // Builds the ID the same way as the CellData lookups: CellIndex(3, 0, 2) gets ID "0-2"
            // and Index 3, and no coordinates give an empty ID.
            string id = string.Empty;
            foreach (int i in indices)
            {
                id += i.ToString() + "-";
            }
            id = id.TrimEnd(new char[] { '-' });
            _id = id;
        }

        /// <summary>
        /// ID of the Cell.
        /// </summary>
        [DataMemberAttribute()]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Index in the Cell Collection
        /// </summary>
        [DataMemberAttribute()]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
    }
}
