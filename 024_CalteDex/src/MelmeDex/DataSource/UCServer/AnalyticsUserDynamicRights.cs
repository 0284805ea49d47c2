/*
 * Holds one set of dynamic rights for a contact: primary and secondary phone control bits and
 * presence bits, each kept as a long, plus a NotSet flag. Instances are built empty or from the
 * rights enums, and Clone copies every field into a new object.
 */
using System;

namespace MelmeDex.DataSource.UCServer
{
#pragma warning disable 0659, 0661

    public class AnalyticsUserDynamicRights
    {
        protected long _phoneControlRightsPrimary = 0;
        protected long _phoneControlRightsSecondary = 0;
        protected long _presenceRights = 0;


        public String sContactID;

        /// <summary>
        /// Defaults to false, and both constructors leave it false.
        /// </summary>
        protected bool _notSet = false;
        
        public bool NotSet
        {
            get { return _notSet; }
            set { _notSet = value; }
        }

        public long PhoneControlRightsPrimary
        {
            get { return _phoneControlRightsPrimary; }
            set { _phoneControlRightsPrimary = value; }
        }
        public long PhoneControlRightsSecondary
        {
            get { return _phoneControlRightsSecondary; }
            set { _phoneControlRightsSecondary = value; }
        }
        public long PresenceRights
        {
            get { return _presenceRights; }
            set { _presenceRights = value; }
        }


        public AnalyticsUserDynamicRights()
        {

        }

        /// <summary>
        /// Each enum is cast to int and then widened to long. For example,
        /// UR_PHONE_NUMBERS_OUTBOUND | UR_PHONE_PICKUP_CALLS gives 0x0001 | 0x0200 = 0x0201 (513)
        /// in _phoneControlRightsPrimary.
        /// </summary>
        public AnalyticsUserDynamicRights(String contactID, EA_PHONE_USER_RIGHTS phoneControlRightsPrimary, EA_PHONE_USER_RIGHTS phoneControlRightsSecondary, EA_PRESENCE_USER_RIGHTS presenceRights)
        {
            _phoneControlRightsPrimary = (int)phoneControlRightsPrimary;
            _phoneControlRightsSecondary = (int)phoneControlRightsSecondary;
            _presenceRights = (int)presenceRights;
            sContactID = contactID;
        }

        public object Clone()
        {
            AnalyticsUserDynamicRights returnValue = new AnalyticsUserDynamicRights();
            returnValue._phoneControlRightsPrimary = _phoneControlRightsPrimary;
            returnValue._phoneControlRightsSecondary = _phoneControlRightsSecondary;
            returnValue._presenceRights = _presenceRights;
            returnValue._notSet = _notSet;
            // String.Copy gives the clone its own string instance. A null contact ID stays null
            // instead of being passed to String.Copy, which throws on null.
            returnValue.sContactID = sContactID == null ? null : String.Copy(sContactID);

            return returnValue;
        }

    }

#pragma warning restore 0659, 0661

}
