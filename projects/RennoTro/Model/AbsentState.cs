using System;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// AbsentState represents the absent state of a contact. Based on this state a client
    /// can determine to contact a user or not.
    /// </summary>
    /// 

    public class AbsentState : ICloneable
    {
        #region Public fields

        /// <summary>
        /// BLStat 
        /// </summary>  
        public long lAbsentState;

        /// <summary>
        /// PRStat 
        /// </summary>  
        public long lPresenceState;

        /// <summary>
        /// Contains the time from when the state is valid.
        /// </summary>
        public DateTime dateTimeFrom;

        /// <summary>
        /// Contains the time to when the state is valid.
        /// </summary>
        public DateTime dateTimeTo;

        /// <summary>
        /// eReason
        /// </summary>  
        public string sAbsentReason;

        /// <summary>
        /// sContactId  
        /// </summary> 
        public string sContactId;

        /// <summary>
        /// sMessage  
        /// </summary> 
        public string sMessage;

        /// <summary>
        /// sUsername  
        /// </summary> 
        public string sUsername;


        /// <summary>
        /// Absent state.
        /// </summary>
        public E_ABSENTSTATE eAbsentState { get => (E_ABSENTSTATE)this.lAbsentState; set => this.lAbsentState = (int)value; }

        #endregion
        #region constructors
        /// <summary>
        /// Initializes a new instance of <see cref="AbsentState">AbsentState</see> class.
        /// </summary>
        public AbsentState()
        {
            this.sAbsentReason = String.Empty;
            this.sMessage = String.Empty;
            this.sUsername = String.Empty;
            // 4 is the starting absent state until a constructor or caller overwrites it.
            this.lAbsentState = 4;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AbsentState">AbsentState</see> class from ASN.1 data model absent state.
        /// </summary>
        /// <param name="asnAbsentState">Absent state in ASN.1 model.</param>
        internal AbsentState(BradaZa.AsnAbsentState asnAbsentState)
            : this()
        {
            this.lAbsentState = asnAbsentState.iAbsentState.mValue;
            this.lPresenceState = asnAbsentState.iPresenceState.mValue;
            this.sAbsentReason = IxmeRen.Common.Asn1ToString(asnAbsentState.u8sAbsentReason);
            this.sContactId = IxmeRen.Common.Asn1ToString(asnAbsentState.u8sContactId);
            this.sMessage = IxmeRen.Common.Asn1ToString(asnAbsentState.u8sMessage);
            this.sUsername = IxmeRen.Common.Asn1ToString(asnAbsentState.u8sUsername);
            // Both times travel as OLE Automation dates (days since 30 Dec 1899, fraction = time
            // of day); 1.5 is 31 Dec 1899 12:00.
            this.dateTimeFrom = Common.FromOADate(asnAbsentState.stTimeFrom.mValue);
            this.dateTimeTo = Common.FromOADate(asnAbsentState.stTimeTo.mValue);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AbsentState">AbsentState</see> class from ASN.1 data model presence state.
        /// </summary>
        /// <param name="pContactId">Contact id.</param>
        /// <param name="pUsername">Username.</param>
        /// <param name="asnPresenceState">Presence state in ASN.1 model.</param>
        internal AbsentState(string pContactId, string pUsername, BradaZa.AsnPresenceState asnPresenceState)
            : this()
        {
            this.sContactId = pContactId;
            this.sUsername = pUsername;

            this.lPresenceState = asnPresenceState.iPresenceState.mValue;
            // Must follow the assignment of lPresenceState, since it is derived from it.
            this.lAbsentState = GetAbsentStateFromPresenceState(this.lPresenceState);
            this.sAbsentReason = IxmeRen.Common.Asn1ToString(asnPresenceState.u8sAbsentReason);
            this.sMessage = IxmeRen.Common.Asn1ToString(asnPresenceState.u8sAbsentMessage);
            this.dateTimeFrom = Common.FromOADate(asnPresenceState.utcAbsentStartTime);
            this.dateTimeTo = Common.FromOADate(asnPresenceState.utcAbsentEndTime);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AbsentState">AbsentState</see> class from ContactAbsentState.
        /// </summary>
        /// <param name="contactAbsentState">ContactAbsentState.</param>
        public AbsentState(ContactAbsentState contactAbsentState)
            : this()
        {
            lPresenceState = contactAbsentState.lPresenceState;
            // As with the presence message, the absent state is derived and any value on the
            // source is not used.
            lAbsentState = GetAbsentStateFromPresenceState(lPresenceState);
            dateTimeFrom = contactAbsentState.dateAbsentStartTime;
            dateTimeTo = contactAbsentState.dateAbsentEndTime;
            sAbsentReason = contactAbsentState.sAbsentReason;
            sContactId = contactAbsentState.sContactID;
            sMessage = contactAbsentState.sAbsentMessage;
        }
        #endregion

        #region methods
        /// <summary>
        /// Converts from CS data model to ASN.1 data model.
        /// </summary>
        /// <returns>Absent state in ASN.1 model.</returns>
        internal BradaZa.AsnAbsentState GetAsnObject()
        {
            BradaZa.AsnAbsentState state = new BradaZa.AsnAbsentState();

            state.iAbsentState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lAbsentState);
            state.iPresenceState = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lPresenceState);
            // The Ensure calls turn the strings into ASN.1 strings; a null sContactId is passed on
            // as it stands.
            state.u8sContactId = IxmeRen.Common.EnsureAsn1String(this.sContactId);
            state.u8sAbsentReason = IxmeRen.Common.EnsureAsn1String(this.sAbsentReason);
            state.u8sMessage = IxmeRen.Common.EnsureAsn1String(this.sMessage);
            state.u8sUsername = IxmeRen.Common.EnsureAsn1String(this.sUsername);
            state.stTimeFrom = new BradaZa.AsnSystemTime(this.dateTimeFrom.ToOADate());
            state.stTimeTo = new BradaZa.AsnSystemTime(this.dateTimeTo.ToOADate());

            return state;
        }

        /// <summary>
        /// Maps the primary presence state to an absent state; any state without its own case,
        /// including unknown, maps to NOTSET.
        /// </summary>
        private long GetAbsentStateFromPresenceState(long currentPresenceState)
        {
            E_ABSENTSTATE lcAbsState = E_ABSENTSTATE.NOTSET;

            E_CONTACT_STATE_PRIMARY contactState = Common.GetContactPresenceState(currentPresenceState);

            switch (contactState)
            {
                case E_CONTACT_STATE_PRIMARY.E_CONTACT_STATEPRIMARY_ABSENT:
                    lcAbsState = E_ABSENTSTATE.OUTOFOFFICE;
                    break;

                case E_CONTACT_STATE_PRIMARY.E_CONTACT_STATEPRIMARY_AVAILABLE:
                    lcAbsState = E_ABSENTSTATE.NOTABSENT;
                    break;

                case E_CONTACT_STATE_PRIMARY.E_CONTACT_STATEPRIMARY_BUSY:
                    lcAbsState = E_ABSENTSTATE.BUSY;
                    break;

                case E_CONTACT_STATE_PRIMARY.E_CONTACT_STATEPRIMARY_DND:
                    lcAbsState = E_ABSENTSTATE.DONOTDISTURB;
                    break;

                case E_CONTACT_STATE_PRIMARY.E_CONTACT_STATEPRIMARY_UNKNOWN:
                    lcAbsState = E_ABSENTSTATE.NOTSET;
                    break;

                default:
                    lcAbsState = E_ABSENTSTATE.NOTSET;
                    break;
            }
            return (int)lcAbsState;
        }

        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>Cloned instance.</returns>
        public object Clone()
        {
            // Cloning by a round trip through the ASN.1 form copies only the fields the message
            // carries, with dates passing through OLE Automation format and back.
            return new AbsentState(this.GetAsnObject());
        }

        #endregion
    }
}
