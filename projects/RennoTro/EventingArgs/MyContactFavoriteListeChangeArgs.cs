/*
 * Event argument for a change of the favorite contact list, carrying the new revision and the
 * contact lists before and after the change. The lists are kept by reference and returned through
 * read-only properties.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class MyContactFavoriteListeChangeArgs : EventArgs
    {
        /// <summary>
        /// The empty default is always replaced by the constructor's newRevision, which can be
        /// null.
        /// </summary>
        private string _revision = "";


        public string Revision
        {
            get
            {
                return _revision;
            }
        }

        private List<ClientContentContact> _oldValues;
        public List<ClientContentContact> OldValues
        {
            get
            {
                return _oldValues;
            }
        }

        private List<ClientContentContact> _newValues;
        public List<ClientContentContact> NewValues
        {
            get
            {
                return _newValues;
            }
        }

        internal MyContactFavoriteListeChangeArgs(string newRevision, List<ClientContentContact> oldValues, List<ClientContentContact> newValues)
        {
            _revision = newRevision;

            _oldValues = oldValues;
            _newValues = newValues;
        }
    }
}
