/*
 * Defines the contact and line-forward models, built from decoded ASN.1 structures (AsnContact,
 * AsnLineForward) and copied between callers. Contact turns each nested ASN object into a model
 * type. It takes next appointments either from a single entry or from an encoded list in the
 * optional parameters. It keeps state, rights and features as raw longs that its enum properties
 * reinterpret. A Contact is copied through its copy constructor or Clone, which clone nested
 * objects and rebuild lists from item clones. LineForward's Clone clones its optional parameters
 * but shares its caller ID array with the original.
 */
namespace RennoTro
{
    using Com.Garlabex.Asn1.Runtime;
    using BradaZa;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using RennoTro.Model;

    /// <summary>
    /// Raw long fields hold the values as received, and the e-prefixed properties cast them to
    /// enums without range checks.
    /// </summary>
    public class Contact : ICloneable
    {
        /// <summary>
        /// Leaves every field at its initializer: optionalParams and the next-appointments list
        /// start as fresh empty instances, and every other reference is null.
        /// </summary>
        internal Contact()
        {
        }

        /// <summary>
        /// Makes a copy that holds its own clones of each non-null nested object and rebuilds each
        /// list from clones of its items, in the same order. When a source member is null, the copy
        /// keeps its initializer value. That gives a fresh OptionalParameters and an empty
        /// next-appointments list rather than null, while the actual-appointments and phone-line
        /// lists stay null.
        /// </summary>
        internal Contact(Contact con)
        {
            if (con.absentState != null)
            {
                this.absentState = (AbsentState) con.absentState.Clone();
            }
            if (con.customNote != null)
            {
                this.customNote = (CustomNote) con.customNote.Clone();
            }
            // Scalars and the immutable contact ID string are copied as they are.
            this.lContactFeatureSet = con.lContactFeatureSet;
            this.lContactState = con.lContactState;
            this.lMonitorAccessRights = con.lMonitorAccessRights;
            this.lStaticRights = con.lStaticRights;
            this.m_sContactId = con.m_sContactId;
            if (con.optionalParams != null)
            {
                this.optionalParams = (OptionalParameters) con.optionalParams.Clone();
            }
            if (con.remoteContact != null)
            {
                this.remoteContact = (NetDatabaseContact) con.remoteContact.Clone();
            }
            if (con.seqActualAppointments != null)
            {
                this.seqActualAppointments = new List<AppointmentEntry>();
                con.seqActualAppointments.ForEach(delegate (AppointmentEntry item) {
                    this.seqActualAppointments.Add((AppointmentEntry) item.Clone());
                });
            }
            if (con.seqNextAppointments != null)
            {
                this.seqNextAppointments = new List<AppointmentEntry>();
                con.seqNextAppointments.ForEach(delegate (AppointmentEntry item) {
                    this.seqNextAppointments.Add((AppointmentEntry) item.Clone());
                });
            }
            if (con.seqPhoneLines != null)
            {
                this.seqPhoneLines = new List<ContactPhoneLine>();
                con.seqPhoneLines.ForEach(delegate (ContactPhoneLine item) {
                    this.seqPhoneLines.Add((ContactPhoneLine) item.Clone());
                });
            }
            if (con.userPropertyBag != null)
            {
                this.userPropertyBag = (UserPropertyBag) con.userPropertyBag.Clone();
            }
        }

        /// <summary>
        /// Converts a decoded AsnContact. asnUserPropertyBag and its asnProperties.elements are
        /// dereferenced directly, so they must be non-null. The actual-appointment and phone-line
        /// sequences may be null.
        /// </summary>
        internal Contact(AsnContact asnContact)
        {
            this.absentState = new AbsentState(asnContact.asnAbsentState);
            this.customNote = new CustomNote(asnContact.asnCustomNote);
            // The absent-state message is overwritten with the custom note text, so after
            // construction both carry the note's text.
            this.absentState.sMessage = this.customNote.sNote;
            this.remoteContact = new NetDatabaseContact(asnContact.asnRemoteContact);
            this.optionalParams = new OptionalParameters(asnContact.optionalParams);
            // A single next appointment is taken only when its entry ID has at least one byte; a
            // missing or empty ID adds nothing.
            if ((asnContact.asnNextAppointment != null) && ((asnContact.asnNextAppointment.u8sEntryID != null) && (asnContact.asnNextAppointment.u8sEntryID.Length > 0)))
            {
                this.nextAppointments.Add(new AppointmentEntry(asnContact.asnNextAppointment));
            }
            // An encoded list in the NextAppointments optional parameter replaces that single
            // entry when it decodes: the list is cleared and refilled. For example, one entry from
            // asnNextAppointment plus a three-entry parameter leaves three entries. If decoding
            // fails, the single entry, if any, stays.
            if (this.optionalParams.Contains("NextAppointments"))
            {
                OptionalParamValue value2 = this.optionalParams["NextAppointments"].value;
                SEQAppointmentList elem = new SEQAppointmentList();
                Asn1Type asnObject = elem;
                if (value2.GetElementAsAsnObject(ref asnObject, out ErrorInfo errorInfo))
                {
                    this.nextAppointments.Clear();
                    foreach (AsnAppointmentEntry entry in elem.elements)
                    {
                        this.nextAppointments.Add(new AppointmentEntry(entry));
                    }
                }
            }
            // The property bag is rebuilt by copying each ASN pair's key and value mValue in
            // sequence order.
            this.userPropertyBag = new UserPropertyBag();
            foreach (AsnStringPair pair in asnContact.asnUserPropertyBag.asnProperties.elements)
            {
                this.userPropertyBag.Properties.elements.Add(new StringPair(pair.key.mValue, pair.value_.mValue));
            }
            this.lContactFeatureSet = asnContact.iContactFeatureSet.mValue;
            // Primary and additional contact state are later read from this long by bit masks.
            this.lContactState = (long) asnContact.iContactState.mValue;
            this.lMonitorAccessRights = asnContact.iMonitorAccessRights.mValue;
            this.lStaticRights = asnContact.iStaticRights.mValue;
            // A null ASN sequence leaves the list null, while a present sequence with null
            // elements yields an empty list, so null and empty stay distinguishable.
            if (asnContact.seqActualAppointments != null)
            {
                this.seqActualAppointments = new List<AppointmentEntry>();
                if (asnContact.seqActualAppointments.elements != null)
                {
                    for (int i = 0; i < asnContact.seqActualAppointments.elements.Length; i++)
                    {
                        this.seqActualAppointments.Add(new AppointmentEntry(asnContact.seqActualAppointments.elements[i]));
                    }
                }
            }
            if (asnContact.seqPhoneLines != null)
            {
                this.seqPhoneLines = new List<ContactPhoneLine>();
                if (asnContact.seqPhoneLines.elements != null)
                {
                    for (int i = 0; i < asnContact.seqPhoneLines.elements.Length; i++)
                    {
                        this.seqPhoneLines.Add(new ContactPhoneLine(asnContact.seqPhoneLines.elements[i]));
                    }
                }
            }
            this.sContactId = Common.Asn1ToString(asnContact.u8sContactId);
        }

        /// <summary>
        /// Scans phone lines in list order, and each line's seqCalls, for the first call whose
        /// sConnectionID equals connectionID by case-sensitive ordinal comparison; the earliest
        /// line with a match wins. Returns null when seqPhoneLines is null or nothing matches.
        /// </summary>
        public ContactCallInformation GetContactCallInformation(string connectionID)
        {
            if (this.seqPhoneLines != null)
            {
                foreach (ContactPhoneLine line in this.seqPhoneLines)
                {
                    ContactCallInformation information = line.seqCalls.FirstOrDefault<ContactCallInformation>(ci => ci.sConnectionID.Equals(connectionID));
                    if (information != null)
                    {
                        return information;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when optionalParams is null or the jpegPhoto parameter yields null or an
        /// empty array. Otherwise it decodes the bytes with Image.FromStream, which throws
        /// ArgumentException for data that is not a valid image.
        /// </summary>
        public Image GetPhoto()
        {
            if (this.optionalParams == null)
            {
                return null;
            }
            Image image = null;
            byte[] buffer = this.optionalParams.GetByteArrayParam("jpegPhoto");
            if ((buffer != null) && (buffer.Length > 0))
            {
                // The MemoryStream is not disposed here; an Image created by Image.FromStream
                // needs its stream to remain open for the Image's lifetime.
                image = Image.FromStream(new MemoryStream(buffer));
            }
            return image;
        }

        /// <summary>
        /// Builds a copy through the parameterless constructor, cloning nested objects and each
        /// list item. A null source list yields null in the copy, and an empty one yields an empty
        /// list. When optionalParams is null, the copy keeps the fresh instance from the field
        /// initializer.
        /// </summary>
        public object Clone()
        {
            Contact contact1 = new Contact();
            if (this.absentState != null)
            {
                contact1.absentState = (AbsentState) this.absentState.Clone();
            }
            if (this.customNote != null)
            {
                contact1.customNote = (CustomNote) this.customNote.Clone();
            }
            contact1.remoteContact = (NetDatabaseContact) this.remoteContact.Clone();
            if (this.userPropertyBag != null)
            {
                contact1.userPropertyBag = (UserPropertyBag) this.userPropertyBag.Clone();
            }
            contact1.lContactFeatureSet = this.lContactFeatureSet;
            contact1.lContactState = this.lContactState;
            contact1.lMonitorAccessRights = this.lMonitorAccessRights;
            contact1.lStaticRights = this.lStaticRights;
            if (this.optionalParams != null)
            {
                contact1.optionalParams = (OptionalParameters) this.optionalParams.Clone();
            }
            contact1.seqActualAppointments = new List<AppointmentEntry>();
            if (this.seqActualAppointments != null)
            {
                foreach (AppointmentEntry entry in this.seqActualAppointments)
                {
                    contact1.seqActualAppointments.Add((AppointmentEntry) entry.Clone());
                }
            }
            else
            {
                contact1.seqActualAppointments = null;
            }
            // Entries are appended to the empty list that the seqNextAppointments field
            // initializer gave contact1.
            if (this.seqNextAppointments != null)
            {
                foreach (AppointmentEntry entry in this.seqNextAppointments)
                {
                    contact1.seqNextAppointments.Add((AppointmentEntry) entry.Clone());
                }
            }
            else
            {
                contact1.seqNextAppointments = null;
            }
            contact1.seqPhoneLines = new List<ContactPhoneLine>();
            if (this.seqPhoneLines != null)
            {
                foreach (ContactPhoneLine line in this.seqPhoneLines)
                {
                    contact1.seqPhoneLines.Add((ContactPhoneLine) line.Clone());
                }
            }
            else
            {
                contact1.seqPhoneLines = null;
            }
            contact1.sContactId = this.sContactId;
            return contact1;
        }

        /// <summary>
        /// Returns true when at least one next appointment has a non-empty sEntryID and bIsValid
        /// set; the loop visits every entry without stopping early. Example: entries ("", valid)
        /// and ("A1", valid) give true, while ("A1", invalid) alone gives false.
        /// </summary>
        public bool HasValidNextAppoinment()
        {
            bool flag = false;
            foreach (AppointmentEntry entry in this.seqNextAppointments)
            {
                if (!string.IsNullOrEmpty(entry.sEntryID) && entry.bIsValid)
                {
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// True only when every bit of userRight is set in the static rights, so a combined value
        /// needs all its flags. With rights 0b0110, userRight 0b0010 gives true and 0b1010 gives
        /// false. A zero userRight always yields true.
        /// </summary>
        public bool HasStaticRight(E_GLOBAL_USERRIGHTS userRight)
        {
            return ((this.eStaticRights & userRight) == userRight);
        }

        public AbsentState absentState;
        public CustomNote customNote;

        public E_CONTACT_STATE_PRIMARY eContactStatePrimary
        {
            get
            {
                // Keeps only the low byte of lContactState: 0x01000003 gives 3.
                long lstate = this.lContactState & 0xffL;
                return (E_CONTACT_STATE_PRIMARY) lstate;
            }
        }

        public E_CONTACT_STATES_ADDITIONAL eContactStateAdditional
        {
            get
            {
                // Keeps bits 24 to 31 without shifting, so the enum values are the masked values
                // themselves: 0x01000003 gives 0x01000000.
                long lstate = this.lContactState & 0xff000000L;
                return (E_CONTACT_STATES_ADDITIONAL) lstate;
            }
        }

        /// <summary>
        /// Gets and replaces the private list by reference; no copy is made, so changes through the
        /// returned list affect this contact.
        /// </summary>
        public List<AppointmentEntry> actualAppointments
        {
            get
            {
                return this.seqActualAppointments;
            }
            set
            {
                this.seqActualAppointments = value;
            }
        }

        /// <summary>
        /// A plain cast in both directions, so bits without a matching enum member are kept
        /// unchanged.
        /// </summary>
        public E_CONTACT_FEATURES eContactFeatures
        {
            get
            {
                return (E_CONTACT_FEATURES) this.lContactFeatureSet;
            }
            set
            {
                this.lContactFeatureSet = (long) value;
            }
        }

        public E_GLOBAL_USERRIGHTS eStaticRights
        {
            get
            {
                return (E_GLOBAL_USERRIGHTS) this.lStaticRights;
            }
            set
            {
                this.lStaticRights = (long) value;
            }
        }

        /// <summary>
        /// Same reference semantics as actualAppointments; the setter accepts null.
        /// </summary>
        public List<AppointmentEntry> nextAppointments
        {
            get
            {
                return this.seqNextAppointments;
            }
            set
            {
                this.seqNextAppointments = value;
            }
        }

        public NetDatabaseContact remoteContact;
        public string sContactId
        {
            get
            {
                return this.m_sContactId;
            }
            set
            {
                this.m_sContactId = value;
            }
        }

        public UserPropertyBag userPropertyBag;

        public long lContactFeatureSet;

        public long lContactState;

        public long lMonitorAccessRights;
        public long lStaticRights;

        /// <summary>
        /// Initialized here, so a Contact from the parameterless constructor, or a copy of a source
        /// with null optionalParams, still has an instance.
        /// </summary>
        internal OptionalParameters optionalParams = new OptionalParameters();

        private List<AppointmentEntry> seqActualAppointments;
        public List<ContactPhoneLine> seqPhoneLines;
        /// <summary>
        /// Non-null by default; Clone appends copied entries directly to this initial list.
        /// </summary>
        private List<AppointmentEntry> seqNextAppointments = new List<AppointmentEntry>();
        private string m_sContactId;
    }

    /// <summary>
    /// Holds call-forwarding settings as raw longs; eForwardMode casts lForwardMode to and from
    /// E_LINE_FORWARD_MODE.
    /// </summary>
    public class LineForward
    {
        public LineForward()
        {
        }

        /// <summary>
        /// Copies each scalar's mValue and converts every caller ID in order.
        /// u8sCallerIDList.elements must be non-null because its Length is read directly; an empty
        /// sequence gives a zero-length array.
        /// </summary>
        public LineForward(AsnLineForward LineForward)
        {
            this.lBackEndSpecific = LineForward.iBackEndSpecific.mValue;
            this.lForwardController = LineForward.iForwardController.mValue;
            this.lForwardMode = LineForward.iForwardMode.mValue;
            this.lInternalID = LineForward.iInternalID.mValue;
            this.lNoAnswerTime = LineForward.iNoAnswerTime.mValue;
            this.optionalParams = new OptionalParameters(LineForward.optionalParams);
            this.sCallerIDList = new string[LineForward.u8sCallerIDList.elements.Length];
            for (int i = 0; i < LineForward.u8sCallerIDList.elements.Length; i++)
            {
                this.sCallerIDList[i] = Common.Asn1ToString(LineForward.u8sCallerIDList.elements[i]);
            }
            this.sDestination = Common.Asn1ToString(LineForward.u8sDestination);
        }

        /// <summary>
        /// The copy gets a clone of optionalParams but the same sCallerIDList array, so assigning
        /// an array element is seen by both instances.
        /// </summary>
        public object Clone()
        {
            return new LineForward { lBackEndSpecific = this.lBackEndSpecific, lForwardController = this.lForwardController, lForwardMode = this.lForwardMode, lInternalID = this.lInternalID, lNoAnswerTime = this.lNoAnswerTime, optionalParams = (OptionalParameters) this.optionalParams.Clone(), sCallerIDList = this.sCallerIDList, sDestination = this.sDestination };
        }

        public E_LINE_FORWARD_MODE eForwardMode
        {
            get
            {
                return (E_LINE_FORWARD_MODE) this.lForwardMode;
            }
            set
            {
                this.lForwardMode = (long) value;
            }
        }

        public long lBackEndSpecific;
        public long lForwardController;
        public long lForwardMode;
        public long lInternalID;
        public long lNoAnswerTime;
        /// <summary>
        /// Left null by the parameterless constructor; it is set by the ASN constructor or by
        /// Clone.
        /// </summary>
        private OptionalParameters optionalParams;
        public string[] sCallerIDList;
        public string sDestination;
    }
}
