using System;

namespace RennoTro.Model
{
    /// <summary>
    /// Helper when querying the CM with extended UCS-Interface.
    /// </summary>
    public class ClientContactsFindExtendedOptions : NetDatabaseFindOptions, ICloneable
    {
        /// <summary>
        /// Normally not a plausible new call - The server will decide, if any change has happend and if the answer is valid.  If set to false, we be an invalid answer (GUID Exchanged equal).
        /// </summary>
        public Nullable<bool> newSearch;
        /// <summary>
        /// The eTag (as GUID value) that has to be sent in a newSearch=false call to validate, if this cache store is still right to use.
        /// </summary>
        public System.Guid eTag = Guid.Empty;
        /// <summary>
        /// ContactGroupId that shoudl beb queried.
        /// </summary>
        public string contactGroupId;
        /// <summary>
        /// ContactGroupClusterId that should beb queried.
        /// </summary>
        public string contactGroupClusterId;
        /// <summary>
        /// Filter list to StoreID.
        /// </summary>
        public string storeID;
        /// <summary>
        /// If set to true, ignores user's line contacts in the result.
        /// </summary>
        public bool ignoreLineContacts = true;

        /// <summary>
        /// Call UCS-Interface.
        /// </summary>
        /// <param name="findOptions">Filter-Options</param>
        public ClientContactsFindExtendedOptions(NetDatabaseFindOptions findOptions)
        {
            // Copies every base filter field so the extended options send the same query; new base
            // fields must be added here too.
            this.lDisplayNameFormat = findOptions.lDisplayNameFormat;
            this.lFlags = findOptions.lFlags;
            this.bsFlags = findOptions.bsFlags;
            this.lMaxNumEntries = findOptions.lMaxNumEntries;
            this.sAreaCodeOrCity = findOptions.sAreaCodeOrCity;
            this.sCompanyName = findOptions.sCompanyName;
            this.sCustomerID = findOptions.sCustomerID;
            this.sDepartment = findOptions.sDepartment;
            this.sEMail = findOptions.sEMail;
            this.sFirstName = findOptions.sFirstName;
            this.sLastName = findOptions.sLastName;
            this.sPhoneNo = findOptions.sPhoneNo;
            this.sStreetAddress = findOptions.sStreetAddress;
            this.sUser = findOptions.sUser;
            this.slistDatabaseNames = findOptions.slistDatabaseNames;
            this.spairlistCustomFieldsValues = findOptions.spairlistCustomFieldsValues;
            // Line contacts are always excluded when building from plain find options.
            ignoreLineContacts = true;
        }

        public ClientContactsFindExtendedOptions()
        {
        }
        #region ICloneable Members

        /// <summary>
        /// Called to create a copy of this object (Used while caching).
        /// </summary>
        public new object Clone()
        {
            // The base class copy is passed through the copying constructor, which sets
            // ignoreLineContacts to true; it is restored from this instance afterwards.
            ClientContactsFindExtendedOptions result = new ClientContactsFindExtendedOptions((NetDatabaseFindOptions)base.Clone());
            result.eTag = this.eTag;
            result.newSearch = this.newSearch;
            if (this.contactGroupId != null)
                result.contactGroupId = string.Copy(this.contactGroupId);
            if (this.contactGroupClusterId != null)
                result.contactGroupClusterId = string.Copy(this.contactGroupClusterId);
            result.storeID = this.storeID;
            result.ignoreLineContacts = ignoreLineContacts;
            return result;
        }

        #endregion
    }
}
