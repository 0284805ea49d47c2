using System;

namespace MelmeDex.DataSource.UCServer
{
    /// <summary>
    /// Describes the user rights for a specific useraccount towards to another user account.
    /// </summary>
    public class AnalyticsUserDynamicRights
    {
        /// <summary>
        /// Rights are kept as raw long bit masks so values outside the declared enum flags survive
        /// a round trip.
        /// </summary>
        protected long _phoneControlRightsPrimary;
        protected long _phoneControlRightsSecondary;
        protected long _presenceRights;

        #region public member
        public string sContactID;
        #endregion 

        #region public interfaces
        /// <summary>
        /// Plain flag with no effect inside this class; it is only stored and copied by Clone.
        /// </summary>
        protected bool _notSet;

        /// <summary>
        /// Gets or sets a flag if this settings is not set.
        /// </summary>
        public bool NotSet
        {
            get
            {
                return this._notSet;
            }
            set
            {
                this._notSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the phone rights of the <see cref="IJallavikAnalyticsUser"/>.
        /// </summary>
        public long PhoneControlRightsPrimary
        {
            get
            {
                return this._phoneControlRightsPrimary;
            }
            set
            {
                this._phoneControlRightsPrimary = value;
            }
        }

        public long PhoneControlRightsSecondary
        {
            get
            {
                return this._phoneControlRightsSecondary;
            }
            set
            {
                this._phoneControlRightsSecondary = value;
            }
        }

        /// <summary>
        /// Gets or sets the presence rights of the <see cref="IJallavikAnalyticsUser"/>.
        /// </summary>
        public long PresenceRights
        {
            get
            {
                return this._presenceRights;
            }
            set
            {
                this._presenceRights = value;
            }
        }

       
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticsUserDynamicRights"/> class.
        /// </summary>
        public AnalyticsUserDynamicRights()
        {
        }

        /// <summary>
        /// Enum values are cast through int before widening to long, so only the low 32 bits of
        /// each mask can be set here.
        /// </summary>
        public AnalyticsUserDynamicRights(string contactID, EA_PHONE_USER_RIGHTS phoneControlRightsPrimary, EA_PHONE_USER_RIGHTS phoneControlRightsSecondary, EA_PRESENCE_USER_RIGHTS presenceRights)
        {
            this._phoneControlRightsPrimary = (int)phoneControlRightsPrimary;
            this._phoneControlRightsSecondary = (int)phoneControlRightsSecondary;
            this._presenceRights = (int)presenceRights;
            this.sContactID = contactID;
        }

        /// <summary>
        /// Deep copy: all masks and the flag are copied by value and the contact ID gets its own
        /// string instance.
        /// </summary>
        public object Clone()
        {
            AnalyticsUserDynamicRights rights = new AnalyticsUserDynamicRights
            {
                _phoneControlRightsPrimary = this._phoneControlRightsPrimary,
                _phoneControlRightsSecondary = this._phoneControlRightsSecondary,
                _presenceRights = this._presenceRights,
                _notSet = this._notSet,

                sContactID = this.sContactID == null ? null : String.Copy(this.sContactID),
            };

            return rights;
        }
    }
}
