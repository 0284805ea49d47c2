using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Jallavik.Analytics.Structures.XMLA
{
    /*
     * Cell moniker for working with a CellData index.  Only working
     * cells exposed through the CellData collection will have indices.
     * A cell index refers to its actual position within the cell 
     * data collection and can change as new cells are added as drop
     * data is chnaged.
     */
    [Serializable]
    [DataContract]
    public class CellIndex
    {
        #region Variables
        private string _id;
        private int _index;
        #endregion

        #region Constructors
        /// <summary>
        /// Used by deserialisers. An empty ID and position -1 mark an index bound to no cell, which
        /// CellData lookups treat as no cell.
        /// </summary>
        public CellIndex()
        {
            _id = string.Empty;
            _index = -1;
        }

        public CellIndex(int collectionindex, params int[] indices)
        {

            _index = collectionindex;

            // This local shadows the field; the assignment below sets it. Indices 1, 0, 3 give
            // "1-0-3", and no indices give an empty ID.
            string _id = string.Empty;
            foreach (int index in indices)
                _id = _id + index.ToString() + "-";
            _id = _id.TrimEnd('-');
            this._id = _id;
        }
        #endregion

        #region Properties
        [DataMember]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        #endregion

    }
}
