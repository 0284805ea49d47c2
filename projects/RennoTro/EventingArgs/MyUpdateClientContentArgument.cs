/*
 * Internal event argument carrying a client content revision and the client content data before
 * and after a change. These are returned through read-only properties exactly as passed in.
 */
using System;
using BradaZa;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    internal class MyUpdateClientContentArgument : EventArgs
    {
        /// <summary>
        /// The empty default is replaced by the constructor's newRevision in every case.
        /// </summary>
        private string _revision = "";
        public string Revision
        {
            get
            {
                return _revision;
            }
        }

        /// <summary>
        /// Holds the optional constructor argument, which is null when omitted. No property returns
        /// it.
        /// </summary>
        OptionalParameters _optionalParameters;

        private ClientContentData _oldValues;
        public ClientContentData oldValues
        {
            get
            {
                return _oldValues;
            }
        }

        private ClientContentData _newValues;
        public ClientContentData newValues
        {
            get
            {
                return _newValues;
            }
        }

        internal MyUpdateClientContentArgument(string newRevision, ClientContentData oldValues, ClientContentData newValues, OptionalParameters optionalParameters = null)
        {
            _optionalParameters = optionalParameters;
            _revision = newRevision;
            _oldValues = oldValues;
            _newValues = newValues;
        }
    }
}
