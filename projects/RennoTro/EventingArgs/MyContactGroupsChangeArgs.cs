/*
 * Event argument for a change of contact group data, carrying the new revision and the group data
 * before and after the change. Each value is returned read-only as it was passed in.
 */
using System;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class MyContactGroupsChangeArgs : EventArgs
    {
        private string _revision = "";


        public string Revision
        {
            get
            {
                return _revision;
            }
        }

        /// <summary>
        /// Set from the optional constructor argument, and null when the caller omits it. No
        /// property exposes it.
        /// </summary>
        OptionalParameters _optionalParameters;

        private ClientContentGroupData _oldValues;
        public ClientContentGroupData OldValues
        {
            get
            {
                return _oldValues;
            }
        }

        private ClientContentGroupData _newValues;
        public ClientContentGroupData NewValues
        {
            get
            {
                return _newValues;
            }
        }

        internal MyContactGroupsChangeArgs(string newRevision, ClientContentGroupData oldValues, ClientContentGroupData newValues, OptionalParameters optionalParameters = null)
        {
            _optionalParameters = optionalParameters;
            _revision = newRevision;
            _oldValues = oldValues;
            _newValues = newValues;
        }
    }
}
