/*
 * Holds the details of one call and moves them between the server's ASN.1 form and plain fields.
 * The internal ASN.1 constructor reads a server message, and GetAsnObject builds a new message
 * from the current fields in the other direction. Clone goes through the protected copy
 * constructor, which deep-copies the contacts and the pin rule but shares strings, since strings
 * are immutable. GetContactCallInformationObject projects the call onto a ContactCallInformation,
 * sharing the remote contact. The three enum properties keep no state of their own; they only cast
 * to and from the long fields, so the long fields are what is sent and copied.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
    /// <summary>
    /// Call details as exchanged with the server, plus typed enum views over the stored long
    /// fields.
    /// </summary>
    public class CtiCallInformation : ICloneable
    {
        /// <summary>
        /// The enum is a cast view of lCallState, so an unknown server value yields an undefined
        /// enum member rather than an error.
        /// </summary>
        public E_CTI_CALLSTATE eCallState
        {   
            get
            {
                return (E_CTI_CALLSTATE)lCallState;
            }
            set
            {
                lCallState = (long)value;
            }
        }

        /// <summary>
        /// Same cast view as eCallState, over lCallType; setting it simply overwrites lCallType.
        /// </summary>
        public E_CTI_CALLTYPE eCallType
        {
            get
            {
                return (E_CTI_CALLTYPE)lCallType;
            }
            set
            {
                lCallType = (long)value;
            }
        }

        /// <summary>
        /// Same cast view over lDisconnectedReason.
        /// </summary>
        public E_CALL_DISCONNECTED_REASON eDisconnectedReason
        {
            get
            {
                return (E_CALL_DISCONNECTED_REASON)lDisconnectedReason;
            }
            set
            {
                lDisconnectedReason = (long)value;
            }
        }

        public bool bCallerIDBlocked;
        public bool bConferenceCtlr;
        public bool bInternal;
		public bool bIsUnknownHoldContact;
        public bool bOutbound;
        public long lCallRecordingState;
        /// <summary>
        /// Backing store for eCallState; this long, not the enum, is what GetAsnObject sends as an
        /// Asn1Integer.
        /// </summary>
        public long lCallState;
        public long lCallType;
        public long lDisconnectedReason;
        public long lFeatures;
        public long lRemoteContactSource;       // Nur Out. ......
        /// <summary>
        /// Each of these contacts may be null; a null contact is skipped by the copy constructor
        /// and sent as a null field by GetAsnObject.
        /// </summary>
        public NetDatabaseContact pHoldContact;
        public NetDatabaseContact pLocalContact;
        public NetDatabaseContact pRedirectingContact;
        public NetDatabaseContact pRemoteContact;
		/// <summary>
		/// Optional; it stays null when the server message carries no pin rule.
		/// </summary>
		public ProjectPinRule     projectPinRule;
		public string sHoldNumberSC;            //AsnCharString
        public string sRedirectingNumber;       //AsnCharString
        public string sConferenceCtlrID;        //AsnUtf8String             AsnUtf8String                UDI
        public string sConnectionID;		    //AsnUtf8String
        public string sLinePhoneNumber;         //AsnUtf8String             "" oder NET Rufnummer
        public string sLocalNumberSC;           //AsnUtf8String
        public string sNote;                    //AsnUtf8String
        public string sRemoteNumberSC;          //AsnUtf8String
        public string sTrackerID;               //AsnUtf8String             Nur In. Internal -> External "" oder 00:00:00:00:00:00
        public DateTime dateCallConnected;
        public DateTime dateCallCreated;
        public DateTime dateCallDisconnected;

        // Nur Outbound. Nicht im Server-Thread verwenden!
        internal CtiCallInformation()
        { }

        // Copy constructor
        protected CtiCallInformation(CtiCallInformation ctiCallInformation)
        {
            // Value fields and strings are assigned directly; sharing string references is
            // harmless because strings cannot be modified in place.
            bConferenceCtlr = ctiCallInformation.bConferenceCtlr;
            bInternal = ctiCallInformation.bInternal;
            bOutbound = ctiCallInformation.bOutbound;
            lCallRecordingState = ctiCallInformation.lCallRecordingState;
            lCallState = ctiCallInformation.lCallState;
            lCallType = ctiCallInformation.lCallType;
            lDisconnectedReason = ctiCallInformation.lDisconnectedReason;
            lFeatures = ctiCallInformation.lFeatures;           
            sRedirectingNumber = ctiCallInformation.sRedirectingNumber;
            sConnectionID = ctiCallInformation.sConnectionID;
            sLinePhoneNumber = ctiCallInformation.sLinePhoneNumber;
            bCallerIDBlocked = ctiCallInformation.bCallerIDBlocked;
            bConferenceCtlr = ctiCallInformation.bConferenceCtlr;
            bIsUnknownHoldContact = ctiCallInformation.bIsUnknownHoldContact;
            lRemoteContactSource = ctiCallInformation.lRemoteContactSource; // Nur Out. ......
            // The pin rule is cloned rather than shared, so changing it on the copy leaves the
            // source untouched; null stays null.
            if (ctiCallInformation.projectPinRule != null)
            {
                projectPinRule = (ProjectPinRule)ctiCallInformation.projectPinRule.Clone();
            }
            sHoldNumberSC = ctiCallInformation.sHoldNumberSC;           
            sConferenceCtlrID = ctiCallInformation.sConferenceCtlrID;   
            sLocalNumberSC = ctiCallInformation.sLocalNumberSC;
            sRemoteNumberSC = ctiCallInformation.sRemoteNumberSC;
            sNote = ctiCallInformation.sNote;
            sTrackerID = ctiCallInformation.sTrackerID;              
            dateCallConnected = ctiCallInformation.dateCallConnected;
            dateCallCreated = ctiCallInformation.dateCallCreated;           
            dateCallDisconnected = ctiCallInformation.dateCallDisconnected; 
                      
            // Contacts are cloned one by one behind null checks, so a source with no remote
            // contact gives a copy whose remote contact is also null.
            if (ctiCallInformation.pRemoteContact != null)
            {
                pRemoteContact = (NetDatabaseContact)ctiCallInformation.pRemoteContact.Clone();
            }
            if (ctiCallInformation.pHoldContact != null)
            {
                pHoldContact = (NetDatabaseContact)ctiCallInformation.pHoldContact.Clone();
            }
            if (ctiCallInformation.pLocalContact != null)
            {
                pLocalContact = (NetDatabaseContact)ctiCallInformation.pLocalContact.Clone();
            }
            if (ctiCallInformation.pRedirectingContact != null)
            {
                pRedirectingContact = (NetDatabaseContact)ctiCallInformation.pRedirectingContact.Clone();
            }
            if (ctiCallInformation.pRemoteContact != null)
            {
                pRemoteContact = (NetDatabaseContact)ctiCallInformation.pRemoteContact.Clone();
            }
        }

        // Internal -> External
        internal CtiCallInformation(AsnCtiCallInformation asnCtiCallInformation)
        {
            // These required members are read through mValue with no null check, so a message
            // lacking one of them throws NullReferenceException here, before any optional member
            // is read.
            bCallerIDBlocked = asnCtiCallInformation.bCallerIDBlocked.mValue;
            bConferenceCtlr = asnCtiCallInformation.bConferenceCtlr.mValue;
            bInternal = asnCtiCallInformation.bInternal.mValue;
            bIsUnknownHoldContact = asnCtiCallInformation.bIsUnknownHoldContact.mValue;
            bOutbound = asnCtiCallInformation.bOutbound.mValue;
            // ASN.1 integers are kept as long, matching the enum properties that cast over these
            // fields.
            lCallRecordingState = asnCtiCallInformation.iCallRecordingState.mValue;
            lCallState = asnCtiCallInformation.iCallState.mValue;
            lCallType = asnCtiCallInformation.iCallType.mValue;
            lDisconnectedReason = asnCtiCallInformation.iDisconnectedReason.mValue;
            lFeatures = asnCtiCallInformation.iFeatures.mValue;
            lRemoteContactSource = asnCtiCallInformation.iRemoteContactSource.mValue;
            // The pin rule is optional and is only built when the message has one.
            if (asnCtiCallInformation.projectPinRule != null)
			{
				projectPinRule = new ProjectPinRule(asnCtiCallInformation.projectPinRule);
			}
            // Each contact is optional; a missing one leaves the field null rather than an empty
            // contact.
            if (asnCtiCallInformation.pHoldContact != null)
            {
                // Contacts received in a call info are built with a null first argument.
                pHoldContact = new NetDatabaseContact((string)null, asnCtiCallInformation.pHoldContact);
            }
            if (asnCtiCallInformation.pLocalContact != null)
            {
                pLocalContact = new NetDatabaseContact((string)null, asnCtiCallInformation.pLocalContact);
            }
            if (asnCtiCallInformation.pRedirectingContact != null)
            {
                pRedirectingContact = new NetDatabaseContact((string)null, asnCtiCallInformation.pRedirectingContact);
            }
            if (asnCtiCallInformation.pRemoteContact != null)
            {
                pRemoteContact = new NetDatabaseContact((string)null, asnCtiCallInformation.pRemoteContact);
            }

            // The hold and redirecting numbers are optional character strings, so they stay null
            // when absent.
            if(asnCtiCallInformation.pu8sHoldNumberSC!=null)
            {
                sHoldNumberSC = ((Asn1CharString)asnCtiCallInformation.pu8sHoldNumberSC).mValue;
            }
            if(asnCtiCallInformation.pu8sRedirectingNumber != null)
            {
                sRedirectingNumber = ((Asn1CharString)asnCtiCallInformation.pu8sRedirectingNumber).mValue;
            }
            
            // The remaining strings are required UTF-8 fields converted through the shared helper,
            // with no null checks of their own.
            sConferenceCtlrID = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sConferenceCtlrID);
            sConnectionID = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sConnectionID);
            sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sLinePhoneNumber);
            sLocalNumberSC = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sLocalNumberSC);
            sNote = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sNote);
            sRemoteNumberSC = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sRemoteNumberSC);
            sTrackerID = IxmeRen.Common.Asn1ToString(asnCtiCallInformation.u8sTrackerID);

            // Call times arrive as OLE Automation date numbers; an unset time, 0, becomes 30
            // December 1899.
            dateCallConnected = Common.FromOADate(asnCtiCallInformation.utcCallConnected.mValue);
            dateCallCreated = Common.FromOADate(asnCtiCallInformation.utcCallCreated.mValue);
            dateCallDisconnected = Common.FromOADate(asnCtiCallInformation.utcCallDisconnected.mValue);
        }

        // External -> internal
        public AsnCtiCallInformation GetAsnObject()
        {
            // A new ASN.1 object is built on every call, so changes to it do not flow back into
            // this instance.
            AsnCtiCallInformation asnCtiCallInfo = new AsnCtiCallInformation();
            asnCtiCallInfo.bCallerIDBlocked = new Asn1Boolean(bCallerIDBlocked);
            asnCtiCallInfo.bConferenceCtlr = new Asn1Boolean(bConferenceCtlr);
            asnCtiCallInfo.bInternal = new Asn1Boolean(bInternal);
            asnCtiCallInfo.bIsUnknownHoldContact = new Asn1Boolean(bIsUnknownHoldContact);
            asnCtiCallInfo.bOutbound = new Asn1Boolean(bOutbound);
            // The long fields are wrapped as Asn1Integer, the inverse of reading mValue in the
            // constructor.
            asnCtiCallInfo.iCallRecordingState = new Asn1Integer(lCallRecordingState);
            asnCtiCallInfo.iCallState = new Asn1Integer(lCallState);
            asnCtiCallInfo.iCallType = new Asn1Integer(lCallType);
            asnCtiCallInfo.iDisconnectedReason = new Asn1Integer(lDisconnectedReason);
            asnCtiCallInfo.iFeatures = new Asn1Integer(lFeatures);
            asnCtiCallInfo.iRemoteContactSource = new Asn1Integer(lRemoteContactSource);
            // Absent contacts are sent as null ASN.1 fields.
            asnCtiCallInfo.pHoldContact = (pHoldContact != null) ? pHoldContact.GetAsnObject() : null;
            asnCtiCallInfo.pLocalContact = (pLocalContact != null) ? pLocalContact.GetAsnObject() : null;
            asnCtiCallInfo.pRedirectingContact = (pRedirectingContact != null) ? pRedirectingContact.GetAsnObject() : null;  
            asnCtiCallInfo.pRemoteContact = (pRemoteContact != null) ? pRemoteContact.GetAsnObject() : null;
            // Unlike the constructor, which leaves these two numbers null when absent, here they
            // go through the same EnsureAsn1String helper as the required strings.
            asnCtiCallInfo.pu8sHoldNumberSC = IxmeRen.Common.EnsureAsn1String(sHoldNumberSC);
            asnCtiCallInfo.pu8sRedirectingNumber = IxmeRen.Common.EnsureAsn1String(sRedirectingNumber);
            asnCtiCallInfo.u8sConferenceCtlrID = IxmeRen.Common.EnsureAsn1String(sConferenceCtlrID);
            asnCtiCallInfo.u8sConnectionID = IxmeRen.Common.EnsureAsn1String(sConnectionID);
            asnCtiCallInfo.u8sLinePhoneNumber = IxmeRen.Common.EnsureAsn1String(sLinePhoneNumber);
            asnCtiCallInfo.u8sLocalNumberSC = IxmeRen.Common.EnsureAsn1String(sLocalNumberSC);
            asnCtiCallInfo.u8sNote = IxmeRen.Common.EnsureAsn1String(sNote);
            asnCtiCallInfo.u8sRemoteNumberSC = IxmeRen.Common.EnsureAsn1String(sRemoteNumberSC);
            asnCtiCallInfo.u8sTrackerID = IxmeRen.Common.EnsureAsn1String(sTrackerID);
            // Times go back out as OLE Automation numbers, the inverse of the conversion in the
            // constructor above.
            asnCtiCallInfo.utcCallConnected = new AsnSystemTime(dateCallConnected.ToOADate());
            asnCtiCallInfo.utcCallCreated = new AsnSystemTime(dateCallCreated.ToOADate());
            asnCtiCallInfo.utcCallDisconnected = new AsnSystemTime(dateCallDisconnected.ToOADate());
			// The pin rule field is only assigned when one exists; otherwise it keeps whatever
			// default the new ASN.1 object has.
			if (projectPinRule != null)
			{
				asnCtiCallInfo.projectPinRule = projectPinRule.GetAsnObject();
			}

            // Caller owns the returned object and can encode or change it freely.
            return asnCtiCallInfo;
        }

        // Internally used.
        public ContactCallInformation GetContactCallInformationObject()
        {
            // The constructor is given this call, and the fields below are assigned afterwards, so
            // their values override anything the constructor set.
            ContactCallInformation contactCallInformation = new ContactCallInformation(this);
                
            contactCallInformation.bConferenceCtlr = bConferenceCtlr;
            contactCallInformation.bInternal = bInternal;
            contactCallInformation.bOutbound = bOutbound;
            contactCallInformation.lCallRecordingState = lCallRecordingState;
            contactCallInformation.lCallState = lCallState;
            contactCallInformation.lFeatures = lFeatures;
            contactCallInformation.sRedirectingNumber = sRedirectingNumber;
            contactCallInformation.sConnectionID = sConnectionID;
            contactCallInformation.sLinePhoneNumber = sLinePhoneNumber;

            // Presence state is fixed to 2 and the charging and changed-id strings are set to
            // empty, whatever this call holds.
            contactCallInformation.lPresenceState = 2;
            contactCallInformation.sCharging = string.Empty;
            contactCallInformation.sContactChangedId = string.Empty;
            // The contact-side current number comes from this call's remote number.
            contactCallInformation.sCurrentNumberSC = sRemoteNumberSC;

            // The remote contact reference is shared with this object rather than cloned.
            if (pRemoteContact != null)
            {
                contactCallInformation.pRemoteContact = pRemoteContact;
            }

            return contactCallInformation;
        }

        /// <summary>
        /// Virtual so that derived types can return their own copy; the copy goes through the copy
        /// constructor.
        /// </summary>
        public virtual object Clone()
        {
            // Returns a deep copy of the contacts and pin rule built by the copy constructor; the
            // result must be cast back by the caller.
            return new CtiCallInformation(this);
        }
    }
}
