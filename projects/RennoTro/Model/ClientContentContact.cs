/*
 * Extends Contact with a store id taken from the remote database contact, a DynamicRights object
 * and a list of contact groups. The three constructors build the contact from an existing Contact,
 * from an id plus a database contact, or from an XML element. Each one derives the ids and the
 * rights. The rights are keyed by whichever presence or contact id is set when
 * CreateDynamicRightsMember runs, so in the last two constructors that call has to follow the id
 * assignments.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    public class ClientContentContact : Contact
    {
        private string _sStoreID = String.Empty;
        private DynamicRights _dynamicRights;
        private List<ContactGroup> _groupIDs;

        public string sStoreID
        {
            get
            {
                return _sStoreID;
            }
            // The store id can only change through SetNewStoreId, which derives it from a database
            // contact's unique key.
            private set
            {
                _sStoreID = value;
            }
        }

        public DynamicRights DynamicRights
        {
            get
            {
                return _dynamicRights;
            }
            set
            {
                _dynamicRights = value;
            }
        }

        public List<ContactGroup> groupIDs
        {
            get
            {
                return _groupIDs;
            }
            set
            {
                _groupIDs = value;
            }
        }

        internal ClientContentContact(Contact contact)
            : base(contact)
        {
            this.sContactId = contact.sContactId;
            _groupIDs = new List<ContactGroup>();
            // Here the rights are created before the store id is set, which is harmless because
            // they depend only on sPresenceId and sContactId, not on the store id.
            CreateDynamicRightsMember();
            SetNewStoreId(contact.remoteContact);
        }

        public ClientContentContact(string contactId, NetDatabaseContact netDatabaseContact)
        {
            _groupIDs = new List<ContactGroup>();
            this.sContactId = contactId;
            this.remoteContact = netDatabaseContact;
            // A null or empty SIP address leaves the presence id untouched. A non-empty one is
            // copied without the SIP check that SetNewPresenceId applies.
            if (!String.IsNullOrEmpty(this.remoteContact.sSIPAddress))
            {
                this.sPresenceId = this.remoteContact.sSIPAddress;
            }
            SetNewStoreId(netDatabaseContact);
            CreateDynamicRightsMember();
        }

        internal ClientContentContact(XElement xmlElement)
        {
            _groupIDs = new List<ContactGroup>();
            bool bCreateNewContactId = true;
            bool bCreateNewPresenceId = true;
            XAttribute tempAttribute = xmlElement.Attribute("id");
            XAttribute presenceIDAttribute = xmlElement.Attribute("presenceid");
            this.sContactId = null;
            this.sPresenceId = null;

            // The presenceid attribute is read only when an id attribute exists. Without an id,
            // the presence id comes only from the fallbacks further down.
            if (tempAttribute != null)
            {
                string temp = tempAttribute.Value;
                if (!String.IsNullOrWhiteSpace(temp))
                {
                    this.sContactId = temp;
                    bCreateNewContactId = false;

                    //Try to set our presence ID if our contact ID is a SIP address.
                    if (SIPManager.IsSIPAddress(this.sContactId))
                    {
                        this.SetNewPresenceId(this.sContactId);
                        bCreateNewPresenceId = false;
                    }
                }
                if (presenceIDAttribute != null)
                {
                    temp = presenceIDAttribute.Value;
                    if (!String.IsNullOrWhiteSpace(temp) && SIPManager.IsSIPAddress(presenceIDAttribute.Value))
                    {
                        this.SetNewPresenceId(presenceIDAttribute.Value);
                        bCreateNewPresenceId = false;
                    }
                }
            }
            // The remote contact is parsed from the same element. Its unique key becomes the store
            // id, which also serves as the contact id when the element carries no usable id.
            this.remoteContact = new NetDatabaseContact(xmlElement);
            SetNewStoreId(this.remoteContact);

            if (bCreateNewContactId && String.IsNullOrWhiteSpace(this.sContactId))
            {
                this.sContactId = sStoreID;
            }
            if (bCreateNewPresenceId && String.IsNullOrWhiteSpace(this.sPresenceId))
            {
                if (!String.IsNullOrEmpty(this.remoteContact.sSIPAddress))
                {
                    this.SetNewPresenceId(this.remoteContact.sSIPAddress);
                }
                // This check runs after the SIP address step, so a contact id that is itself a SIP
                // address wins. For example, contact id A and remote SIP address B, both SIP
                // addresses, yield presence id A.
                if (SIPManager.IsSIPAddress(this.sContactId))
                {
                    this.SetNewPresenceId(this.sContactId);
                }
            }

            CreateDynamicRightsMember();
        }

        internal void SetNewStoreId(NetDatabaseContact netDatabaseContact)
        {
            if (netDatabaseContact != null)
            {
                sStoreID = netDatabaseContact.GetUniqueKey();
            }
        }

        /// <summary>
        /// A non-blank value is taken only if it is a SIP address, and otherwise it is ignored. A
        /// blank value falls back to the contact id when that is a SIP address; if not, nothing
        /// changes.
        /// </summary>
        internal void SetNewPresenceId(string sNewPresenceId)
        {
            if (!String.IsNullOrWhiteSpace(sNewPresenceId))
            {
                if (SIPManager.IsSIPAddress(sNewPresenceId))
                {
                    this.sPresenceId = sNewPresenceId;
                }
            }
            else
            {
                if (SIPManager.IsSIPAddress(this.sContactId))
                {
                    this.sPresenceId = this.sContactId;
                }
            }
        }

        internal void CreateDynamicRightsMember()
        {
            if (!String.IsNullOrWhiteSpace(sPresenceId))
            {
                DynamicRights = new DynamicRights(sPresenceId);
            }
            else
            {
                DynamicRights = new DynamicRights(sContactId);
            }
        }

        #region ICloneable Members
        public new object Clone()
        {
            // The Contact constructor already creates a fresh rights object and an empty group
            // list. Both are then replaced with deep copies of this contact's rights and groups.
            ClientContentContact result = new ClientContentContact((Contact)(base.Clone()));
            result.DynamicRights = (DynamicRights)this.DynamicRights.Clone();
            result.groupIDs.Clear();
            foreach (ContactGroup group in groupIDs)
            {
                result.groupIDs.Add((ContactGroup)group.Clone());
            }

            return result;
        }
        #endregion
    }
}
