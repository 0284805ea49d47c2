using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using NLog;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Dynamic rights of a user, consisting of presence rights and primary and secondary phone control rights
    /// </summary>
    public class UserDynamicRights : ICloneable
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// object contactID, normally an SIP-Address
        /// </summary>
        public string sContactID { get { return _sContactId; } protected internal set { _sContactId = value; } }
        private String _sContactId = String.Empty;

        /// <summary>
        /// dynamic right exists?
        /// </summary>
        public bool NotSet { get { return _notSet; } protected internal set { _notSet = value; } }

        // <Note> Although the user is granted with multiple rights from a SIP.Server
        //        we interprete the rights as a whole
        //        = the higher the right the more user liberty
        // </>
        private bool _notSet;

        /// <summary>
        /// Gets the right level.
        /// </summary>
        public E_DYNAMIC_RIGHT_LEVEL eDynamicRightLevel
        {
            // Reading this property also writes a trace log entry.
            get { return GetDynamicRightLevel(); }
            protected internal set { SetDynamicRightLevel(value); }
        }

        /// <summary>
        /// Gets the presence rights as a number.
        /// </summary>
        public long PresenceRights
        {
            get
            {
                return _presenceRights;
            }
            protected internal set { _presenceRights = value; }
        }
        private long _presenceRights;
        
        /// <summary>
        /// Gets or sets the presence rights.
        /// </summary>
        /// <value>The presence rights.</value>
        public PRESENCE_USER_RIGHTS ePresenceRights { get { return (PRESENCE_USER_RIGHTS)_presenceRights; } protected internal set { _presenceRights = (int)value; } }

        /// <summary>
        /// if object is not a client/contact it is a LINE/PBX (Line Based Call Manager).
        /// </summary>
        public long PhoneControlRightsPrimary
        {
            get
            {
                return _phoneControlRightsPrimary;
            }
            protected internal set
            {
                _phoneControlRightsPrimary = value;
            }
        }
        private long _phoneControlRightsPrimary;

        /// <summary>
        /// Gets or sets the phone control rights.
        /// </summary>
        /// <value>The phone control rights.</value>
        public PHONE_USER_RIGHTS ePhoneControlRightsPrimary { get { return (PHONE_USER_RIGHTS)_phoneControlRightsPrimary; } protected internal set { _phoneControlRightsPrimary = (long)value; } }

        /// <summary>
        /// object is treated as a phone (phone control rights).
        /// </summary>
        public long PhoneControlRightsSecondary
        {
            get
            {
                return _phoneControlRightsSecondary;
            }
            protected internal set
            {
                _phoneControlRightsSecondary = value;
            }
        }

        private long _phoneControlRightsSecondary;

        /// <summary>
        /// Gets or sets the phone control rights.
        /// </summary>
        /// <value>The phone control rights.</value>
        public PHONE_USER_RIGHTS ePhoneControlRightsSecondary { get { return (PHONE_USER_RIGHTS)_phoneControlRightsSecondary; } protected internal set { _phoneControlRightsSecondary = (long)value; } }


        /// <summary>
        /// Parses the specified dynamic rights string to a valid E_DYNAMIC_RIGHT_LEVEL
        /// </summary>
        /// <param name="rightLevel">The string to be parse.</param>
        /// <param name="level">The level.</param>
        /// <returns></returns>
        public static bool TryGetDynamicRightLevel(string rightLevel, out E_DYNAMIC_RIGHT_LEVEL level)
        {
            bool retVal = false;
            level = E_DYNAMIC_RIGHT_LEVEL.NOT_SET;

            if (!string.IsNullOrEmpty(rightLevel))
            {
                if (Enum.TryParse(rightLevel, false, out level))
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Create a User Dynamic Rights instance with a Dynamic Level, e.g. from LDAP
        /// </summary>
        /// <param name="contactID">object contactID</param>
        /// <param name="rightLevel">dynamic rights level</param>
        public UserDynamicRights(string contactID, E_DYNAMIC_RIGHT_LEVEL rightLevel = E_DYNAMIC_RIGHT_LEVEL.NOT_SET)
        {
            if (String.IsNullOrWhiteSpace(contactID))
            {
                throw new ArgumentNullException("contactID", "ContactID is empty");
            }

            sContactID = contactID;
            
            // NOT_SET is recorded apart from the rights, because SetDynamicRightLevel leaves all
            // three masks zero.
            NotSet = rightLevel == E_DYNAMIC_RIGHT_LEVEL.NOT_SET ? true : false;

            // convert dynamic rights level to presence right flags and phone rights flags
            SetDynamicRightLevel(rightLevel);
        }

        /// <summary>
        /// Create a User Dynamic Rights instance with Presence and User Rights, e.g. from SIP.Server
        /// </summary>
        /// <param name="contactID">object contactID</param>
        /// <param name="presenceRights"></param>
        /// <param name="phoneControlRightsPrimary"></param>
        /// <param name="phoneControlRightsSecondary"></param>
        public UserDynamicRights(string contactID, PRESENCE_USER_RIGHTS presenceRights, PHONE_USER_RIGHTS phoneControlRightsPrimary, PHONE_USER_RIGHTS phoneControlRightsSecondary)
        {
            if (String.IsNullOrWhiteSpace(contactID))
            {
                throw new ArgumentNullException("contactID", "ContactID is empty");
            }

            sContactID = contactID;
            ePresenceRights = presenceRights;
            ePhoneControlRightsPrimary = phoneControlRightsPrimary;
            ePhoneControlRightsSecondary = phoneControlRightsSecondary;

            // Derived after all three values are set, since the level comes from the full
            // combination.
            NotSet = eDynamicRightLevel == E_DYNAMIC_RIGHT_LEVEL.NOT_SET ? true : false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDynamicRights"/> class.
        /// </summary>
        /// <param name="asnUserDynamicRights">The asn user dynamic rights.</param>
        internal UserDynamicRights(AsnUserDynamicRights asnUserDynamicRights)
        {
            sContactID = Common.Asn1ToString(asnUserDynamicRights.u8sObjectID);
            this.PresenceRights = asnUserDynamicRights.iPresenceRights.mValue;
            this.PhoneControlRightsPrimary = asnUserDynamicRights.iPhoneControlRightsPrimary.mValue;
            this.PhoneControlRightsSecondary = asnUserDynamicRights.iPhoneControlRightsSecondary.mValue;
            // Only the GLOBALRIGHTS entry with all three values zero counts as not set; any other
            // entry from the server counts as set, even when all zero.
            _notSet = false;
            if (sContactID.Equals("GLOBALRIGHTS"))
            {
                if (_presenceRights == 0 && _phoneControlRightsPrimary == 0 && _phoneControlRightsSecondary == 0)
                {
                    _notSet = true;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDynamicRights"/> class.
        /// </summary>
        /// <param name="right1">The right1.</param>
        /// <param name="right2">The right2.</param>
        public UserDynamicRights(UserDynamicRights right1, UserDynamicRights right2)
        {
            // The merged object keeps the first contact id; neither argument may be null.
            this.sContactID = right1.sContactID;

            // The upper presence bits act as a level and the low 16 bits as flags. The higher
            // level wins and the flags of both are combined: levels 2 and 8, giving 0x20001 and
            // 0x80002, yield 0x80003.
            Int64 presenceRightsLevel1 = right1._presenceRights >> 16;
            Int64 presenceRightsLevel2 = right2._presenceRights >> 16;

            // On equal levels the first argument's upper bits are kept, so merging is not
            // symmetric.
            if (presenceRightsLevel1 >= presenceRightsLevel2)
            {
                _presenceRights = right1._presenceRights | ((right2._presenceRights) & 0xFFFFL);
            }
            else
            {
                _presenceRights = right2._presenceRights | ((right1._presenceRights) & 0xFFFFL);
            }

            // Phone rights are combined by OR, so a merge can only add rights.
            this._phoneControlRightsPrimary = right1._phoneControlRightsPrimary | right2._phoneControlRightsPrimary;
            this._phoneControlRightsSecondary = right1._phoneControlRightsSecondary | right2._phoneControlRightsSecondary;
            // The result counts as not set only when both inputs are not set.
            _notSet = right1.NotSet && right2.NotSet;
            this.LogDynamicRights(m_Log);
        }

        /// <summary>
        /// Enhances the dynamic rights.
        /// </summary>
        /// <param name="additionalRights">The additional rights.</param>
        public void EnhanceDynamicRights(UserDynamicRights additionalRights)
        {
            if (additionalRights != null)
            {
                // Same rule as the merging constructor: the higher presence level wins and the low
                // 16 flag bits are combined.
                Int64 presenceRightsLevel1 = this._presenceRights >> 16;
                Int64 presenceRightsLevel2 = additionalRights._presenceRights >> 16;

                if (presenceRightsLevel1 >= presenceRightsLevel2)
                {
                    this._presenceRights |= ((additionalRights._presenceRights) & 0xFFFFL);
                }
                else
                {
                    this._presenceRights = additionalRights._presenceRights | ((this._presenceRights) & 0xFFFFL);
                }

                this._phoneControlRightsPrimary |= additionalRights._phoneControlRightsPrimary;
                this._phoneControlRightsSecondary |= additionalRights._phoneControlRightsSecondary;
                // A null argument leaves the rights unchanged but still logs them.
                this._notSet = this.NotSet && additionalRights.NotSet;
            }
            this.LogDynamicRights(m_Log);
        }

        /// <summary>
        /// Sets the Dynamic Right Level from an enumeration to the bitwise rights
        /// </summary>
        /// <param name="rights"></param>
        public virtual void SetDynamicRightLevel(E_DYNAMIC_RIGHT_LEVEL rights)
        {
            E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS presenceUserRights = E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS.NONE;
            E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS phonePrimaryControlRights = E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS.NONE;
            E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS phoneSecondaryControlRights = E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS.NONE;
            // Reset first so that every level but NOT_SET marks the rights as set.
            _notSet = false;
            switch (rights)
            {
                case E_DYNAMIC_RIGHT_LEVEL.NOT_SET:
                    _notSet = true;
                    break;
                case E_DYNAMIC_RIGHT_LEVEL.PUBLIC:
                    {
                        presenceUserRights = E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS.PUBLIC;
                        phonePrimaryControlRights = E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS.NONE;
                        phoneSecondaryControlRights = E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS.NONE;
                    }
                    break;
                case E_DYNAMIC_RIGHT_LEVEL.COMPANY:
                    {
                        presenceUserRights = E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS.COMPANY;
                        phonePrimaryControlRights = E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS.COMPANY;
                        phoneSecondaryControlRights = E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS.NONE;
                    }
                    break;

                case E_DYNAMIC_RIGHT_LEVEL.TEAM_MEMBER:
                    {
                        presenceUserRights = E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS.TEAM_MEMBER;
                        phonePrimaryControlRights = E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS.TEAM_MEMBER;
                        phoneSecondaryControlRights = E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS.TEAM_MEMBER;
                    }
                    break;

                case E_DYNAMIC_RIGHT_LEVEL.PERSONAL:
                    {
                        presenceUserRights = E_DYNAMIC_PRESENCE_USERRIGHTS_LEVEL_MASKS.PERSONAL;
                        phonePrimaryControlRights = E_DYNAMIC_PHONE_PRIMARY_USERRIGHTS_LEVEL_MASKS.PERSONAL;
                        phoneSecondaryControlRights = E_DYNAMIC_PHONE_SECONDARY_USERRIGHTS_LEVEL_MASKS.PERSONAL;
                    }
                    break;

                // <note> do nothing, user needs to decide himself
                case E_DYNAMIC_RIGHT_LEVEL.LOCKED:
                    break;
            }
            _phoneControlRightsPrimary = (long)phonePrimaryControlRights; // <note> only checked in ClientSIPAddress
            _phoneControlRightsSecondary = (long)phoneSecondaryControlRights; // <note> only checked in ClientSIPAddress
            // All three values are overwritten, so earlier or merged rights are lost.
            _presenceRights = (long)presenceUserRights;
            this.LogDynamicRights(m_Log);
        }

        internal E_DYNAMIC_RIGHT_LEVEL GetDynamicRightLevel(bool bFromLogger = false)
        {
            if (!bFromLogger)
            {
                // The logger calls back here with bFromLogger set, which stops the recursion.
                this.LogDynamicRights(m_Log);
            }
            if (_notSet)
            {
                return E_DYNAMIC_RIGHT_LEVEL.NOT_SET;
            }
            else if (_presenceRights == 557107 && _phoneControlRightsPrimary == 775 && _phoneControlRightsSecondary == 775)
            {
                return E_DYNAMIC_RIGHT_LEVEL.PERSONAL;
            }
            else if (_presenceRights == 294947 && _phoneControlRightsPrimary == 519 && _phoneControlRightsSecondary == 7)
            {
                return E_DYNAMIC_RIGHT_LEVEL.TEAM_MEMBER;
            }
            else if (_presenceRights == 163873 && _phoneControlRightsPrimary == 7 && _phoneControlRightsSecondary == 0)
            {
                return E_DYNAMIC_RIGHT_LEVEL.COMPANY;
            }
            else if (_presenceRights == 98305 && _phoneControlRightsPrimary == 0 && _phoneControlRightsSecondary == 0)
            {
                return E_DYNAMIC_RIGHT_LEVEL.PUBLIC;
            }
            else if (this.ePresenceRights.HasFlag(PRESENCE_USER_RIGHTS.UR_PRESENCE_VISIBLE))
            {
                return E_DYNAMIC_RIGHT_LEVEL.PUBLIC;
            }
            else
            {
                return E_DYNAMIC_RIGHT_LEVEL.LOCKED;
            }
        }

        /// <summary>
        /// Gets the asn object.
        /// </summary>
        /// <returns></returns>
        internal AsnUserDynamicRights GetAsnObject()
        {
            return new AsnUserDynamicRights
            {
                u8sObjectID = Common.EnsureAsn1String(this.sContactID),
                iPresenceRights = new Asn1Integer(this._presenceRights),
                iPhoneControlRightsPrimary = new Asn1Integer(_phoneControlRightsPrimary),
                iPhoneControlRightsSecondary = new Asn1Integer(_phoneControlRightsSecondary)
            };
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current object.</param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public bool Equals(object obj)
        {
            // This hides object.Equals instead of overriding it, and GetHashCode is left
            // unchanged.
            UserDynamicRights right = obj as UserDynamicRights;
            if (right == null) return false;
            else return Equals(right);
        }

        /// <summary>
        /// Determines if Right 2 equals Right 1
        /// </summary>
        /// <param name="rights2">User Dynamic Rights Object to compare</param>
        /// <returns>true= rights2 has to same settings</returns>
        public bool Equals(UserDynamicRights rights2)
        {

            if (rights2 == null) return false;

            // NotSet is compared as well, so equal numbers with different NotSet flags are not
            // equal.
            if (this.NotSet != rights2.NotSet)
            {
                return false;
            }
            if (this.PresenceRights != rights2.PresenceRights)
            {
                return false;
            }
            if (this.PhoneControlRightsPrimary != rights2.PhoneControlRightsPrimary)
            {
                return false;
            }
            if (this.PhoneControlRightsSecondary != rights2.PhoneControlRightsSecondary)
            {
                return false;
            }
            // Contact ids are compared without regard to case; the numeric fields must match
            // exactly.
            if (!this.sContactID.Equals(rights2.sContactID, StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
            return true;
        }

        #region private helperfunctions


        internal string LogDynamicRights(Logger logger = null)
        {
            string presenceString = string.Format("[Presence={0} ({1})]", this.PresenceRights, this.ePresenceRights.ToString());
            string phone1String = string.Format("[Phone1={0} ({1})]", this.PhoneControlRightsPrimary, this.ePhoneControlRightsPrimary.ToString());
            string phone2String = string.Format("[Phone2={0} ({1})]", this.PhoneControlRightsSecondary, this.ePhoneControlRightsSecondary.ToString());
            // Passes true so that GetDynamicRightLevel does not log again and recurse.
            string rightString = string.Format("[RightLevel={0}]", this.GetDynamicRightLevel(true).ToString());
            string logString = string.Format("DynamicRights for [{0}] (NotSet={1}): {2} {3} {4} {5}", this.sContactID, this.NotSet, rightString, presenceString, phone1String, phone2String);

            if (logger != null)
            {
                logger.Trace(logString);
            }

            return logString;
        }

        #endregion private helperfunctions

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // The constructor used demands a non-blank contact id, and the initializer then
            // overwrites the NOT_SET values with the real ones.
            return new UserDynamicRights(String.Copy(this.sContactID), E_DYNAMIC_RIGHT_LEVEL.NOT_SET)
            {
                _phoneControlRightsPrimary = this._phoneControlRightsPrimary,
                _phoneControlRightsSecondary = this._phoneControlRightsSecondary,
                _presenceRights = this._presenceRights,
                _notSet = this._notSet
            };

        }

        #endregion ICloneable Members
    }
}
