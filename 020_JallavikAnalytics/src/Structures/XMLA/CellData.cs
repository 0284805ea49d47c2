/*
 * Keeps result cells in a flat list and maps each multidimensional coordinate to a list position
 * through CellIndices. Each key is the coordinate numbers joined with hyphens, so 2, 0, 1 becomes
 * "2-0-1". Add appends a cell and records its key, and the coordinate indexer and Remove rebuild
 * the same key. Every removal shifts the stored positions down so the keys keep pointing at the
 * right cells. Both collections are created lazily, which also covers deserialization that skips
 * field setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    [Serializable]
    [DataContract]
    public class CellData
    {
        #region Private Stuff
        private GenericKeyCollection<string, CellIndex> _cellindices;
        private List<Cell> _cellcollection;
        #endregion

        #region Public
        [DataMember]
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

        public System.Collections.IEnumerator GetEnumerator()
        { return (System.Collections.IEnumerator)CellCollection.GetEnumerator(); }

        public void Add(Cell cell, params int[] indices)
        { 
            CellCollection.Add(cell);
            // The backward scan compares by reference and meets the cell just appended first, so
            // the stored position is always Count minus one.
            int _index = CellCollection.Count - 1;

            for (int index = CellCollection.Count - 1; index > -1; index--)
            {
                if (CellCollection[index] == cell)
                { _index = index; break; }
            }

            CellIndices.Add(new CellIndex(_index, indices));
        }

        public Cell this[int index]
        {
            get { return CellCollection[index]; }
            set { CellCollection[index] = value; }
        }

        /// <summary>
        /// A call with a single int binds to the positional indexer above rather than this one, so
        /// a one-axis coordinate has to be passed as an array.
        /// </summary>
        public Cell this[params int[] indices]
        {
            get 
            {
                string _key = string.Empty;

                foreach (int idx in indices)
                    _key = _key + idx.ToString() + "-";
                _key = _key.TrimEnd('-');

                // Check for a missed key and ensure that the key has 
                // sufficient values padding it out to as many '-0' values
                // as it needs to be .. correct.
                int _indexlength = CellIndices.GetKey(0).Split('-').Length;
                int _keylength = indices.Length;
                while (_keylength < _indexlength)
                {
                    _keylength++;
                    _key = _key + "-0";
                }

                int index = CellIndices[_key].Index;
                // A position outside the cell list, such as the -1 that a default CellIndex holds,
                // returns null instead of throwing.
                if (index > -1 && index < CellCollection.Count)
                    return CellCollection[index];

                return null;
            }

            set
            {
                string _key = string.Empty;

                foreach (int idx in indices)
                    _key = _key + idx.ToString() + "-";
                _key = _key.TrimEnd('-');

                // Check for a missed key and ensure that the key has 
                // sufficient values padding it out to as many '-0' values
                // as it needs to be .. correct.
                int _indexlength = CellIndices.GetKey(0).Split('-').Length;
                int _keylength = indices.Length;
                while (_keylength < _indexlength)
                {
                    _keylength++;
                    _key = _key + "-0";
                }

                int index = CellIndices[_key].Index;
                // Writes to an out-of-range position are silently ignored.
                if (index > -1 && index < CellCollection.Count)
                    CellCollection[index] = value;
            }
        }

        public int Count
        {
            get { return CellCollection.Count; }
        }

        public void Clear()
        { CellCollection.Clear(); CellIndices.Clear(); }

        public void Remove(int index)
        { 
            if (index < CellCollection.Count)
            {
                // Removes the key at the same position as the cell, which relies on CellIndices
                // and CellCollection being kept in the same order.
                CellIndices.Remove(CellIndices.GetKey(index)); // Remove base on Key
                CellCollection.RemoveAt(index);                // Remove base on Index position
                ShiftIndices(index);
            }
        }
        public void Remove(Cell cell, params int[] indices)
        {
            string _key = string.Empty;

            foreach (int index in indices)
                _key = _key + index.ToString() + "-";
            _key = _key.TrimEnd('-');

            // Check for a missed key and ensure that the key has 
            // sufficient values padding it out to as many '-0' values
            // as it needs to be .. correct.
            int _indexlength = CellIndices.GetKey(0).Split('-').Length;
            int _keylength = indices.Length;
            while (_keylength < _indexlength)
            {
                _keylength++;
                _key = _key + "-0";
            }

            // When no key matches, the cell is found by reference instead; the key removal still
            // runs in both cases.
            int _pos = CellIndices.Contains(_key) ? CellIndices[_key].Index : CellCollection.IndexOf(cell);
            CellIndices.Remove(_key);
            if (_pos > -1)
            {
                CellCollection.RemoveAt(_pos);
                ShiftIndices(_pos);
            }
        }

        private void ShiftIndices(int removed)
        {
            // Entries past the removed position move down by one: removing position 2 turns stored
            // positions 3 and 4 into 2 and 3.
            foreach (CellIndex _ci in CellIndices)
                if (_ci.Index > removed)
                    _ci.Index--;
        }
        #endregion

        #region Public Properties for Tables and Columns
        [DataMember]
        public List<Cell> CellCollection
        {
            get 
            {
                if(_cellcollection == null)
                    _cellcollection = new List<Cell>();
                return _cellcollection; 
            }
            set { _cellcollection = value; }
        }
        #endregion
    }
}
