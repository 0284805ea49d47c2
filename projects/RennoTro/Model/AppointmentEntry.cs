/*
 * Holds one appointment as public fields and moves it to and from the BradaZa ASN.1 appointment
 * type. The internal constructor copies every ASN field in, and GetAsnObject builds a fresh ASN
 * object from the current fields. Location has no field of its own: it is an entry in the private
 * optional-parameter collection, read and written through sLocation. GetAsnObject sends that same
 * collection as optionalParams. Clone copies the scalar fields and gives the copy its own
 * optional-parameter collection.
 */
using System;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Abstracts in a very consise way an appointment with all needed
    /// data for the server.
    /// </summary>
    public class AppointmentEntry : ICloneable
    {
        #region Public fields

        public bool bAllDay;

        public bool bIsValid;

        /// <summary>
        /// Represents the duration of an appointment entry, usually 30 mins.
        /// </summary>
        public long lDuration;

        /// <summary>
        /// Represents the importance an appointment entry is associated with, IMPORTANCE_LOW, IMPORTANCE_NORMAL, IMPORTANCE_HIGH
        /// </summary>
        public long lImportance;

        public long lSensitivity;

        /// <summary>
        ///  E_FREE = 0,
        ///  E_TENTATIVE = 1,
        ///  E_BUSY = 2,
        ///  E_OUTOFOFFICE = 3
        /// </summary>
        public long lStatus;

        public DateTime dateEnd;

        public DateTime dateStart;

        /// <summary>
        /// In the shown code this is never null. The initializer covers the public constructor, and
        /// the ASN constructor replaces it with a collection that is empty when the ASN side has
        /// none.
        /// </summary>
        private OptionalParameters optionalParams = new OptionalParameters();

        /// <summary>
        /// The string fields start as empty strings rather than null; the ASN constructor
        /// overwrites them with the converted ASN strings.
        /// </summary>
        public string sCategory = "";

        public string sDataSource = "";

        public string sEntryID = "";

        public string sOwner = "";

        public string sSubject = "";

        public string sText = "";     

        #endregion Public fields

        public AppointmentEntry()
        {
        }

        /// <summary>
        /// Field initializers run before this body, so the empty collection and empty strings they
        /// create are replaced here by values read from the ASN object.
        /// </summary>
        internal AppointmentEntry(BradaZa.AsnAppointmentEntry asnAppointment)
        {
            this.bAllDay = asnAppointment.bAllDay.mValue;
            this.bIsValid = asnAppointment.bIsValid.mValue;
            this.lDuration = asnAppointment.iDuration.mValue;
            this.lImportance = asnAppointment.iImportance.mValue;
            this.lSensitivity = asnAppointment.iSensitivity.mValue;
            this.lStatus = asnAppointment.iStatus.mValue;
            this.optionalParams = new OptionalParameters(asnAppointment.optionalParams);
            this.dateEnd = Common.FromOADate(asnAppointment.stEnd.mValue);
            this.dateStart = Common.FromOADate(asnAppointment.stStart.mValue);
            this.sCategory = IxmeRen.Common.Asn1ToString(asnAppointment.u8sCategory);
            this.sDataSource = IxmeRen.Common.Asn1ToString(asnAppointment.u8sDataSource);
            this.sEntryID = IxmeRen.Common.Asn1ToString(asnAppointment.u8sEntryID);
            this.sOwner = IxmeRen.Common.Asn1ToString(asnAppointment.u8sOwner);
            this.sSubject = IxmeRen.Common.Asn1ToString(asnAppointment.u8sSubject);
            this.sText = IxmeRen.Common.Asn1ToString(asnAppointment.u8sText);
        }

        /// <summary>
        ///  E_FREE = 0,
        ///  E_TENTATIVE = 1,
        ///  E_BUSY = 2,
        ///  E_OUTOFOFFICE = 3
        /// </summary>
        public E_APPOINTMENTSTATE eState { get => (E_APPOINTMENTSTATE)this.lStatus; set => this.lStatus = (int)value; }

        /// <summary>
        /// These casts do no range check. The getter returns whatever number lImportance holds as
        /// the enum type, and the setter stores the enum's integer value.
        /// </summary>
        public E_APPOINTMENT_IMPORTANCE eImportance { get => (E_APPOINTMENT_IMPORTANCE)this.lImportance; set => this.lImportance = (int)value; }

        public E_APPOINTMENT_SENSITIVITY eSensitivity { get => (E_APPOINTMENT_SENSITIVITY)this.lSensitivity; set => this.lSensitivity = (int)value; }

        /// <summary>
        /// Returns or sets Location, if no location is set it will return an empty string.
        /// </summary>
        public string sLocation
        {
            get
            {
                string sValue = null;
                if (this.optionalParams == null)
                    return String.Empty;

                // The key lookup ignores case. A Location entry holding integer or binary data
                // still reads as empty, because the string overload of TryGetParamValue only
                // succeeds for string data.
                if (this.optionalParams.TryGetParamValue("Location", out sValue))
                    return sValue;
                else
                    return String.Empty;
            }
            set
            {
                string sValue = value;
                // Null becomes an empty string, so the stored Location parameter always carries a
                // string.
                if (String.IsNullOrEmpty(sValue))

                    sValue = String.Empty;

                if (this.optionalParams == null)
                    this.optionalParams = new OptionalParameters();

                // GetParam matches the key ignoring case; the new Location entry is always
                // appended at the end of the collection.
                if (this.optionalParams.GetParam("Location") != null)
                    this.optionalParams.Remove("Location");

                this.optionalParams.Add(new OptionalParam("Location", sValue));
            }
        }


        internal BradaZa.AsnAppointmentEntry GetAsnObject()
        {

            // Dates go out as OLE Automation day counts from DateTime.ToOADate; for example, noon
            // on 31 December 1899 becomes 1.5.
            return new BradaZa.AsnAppointmentEntry()
            {
                bAllDay = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(this.bAllDay),
                bIsValid = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(this.bIsValid),
                iDuration = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lDuration),
                iImportance = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lImportance),
                iSensitivity = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lSensitivity),
                iStatus = new Com.Garlabex.Asn1.Runtime.Asn1Integer(this.lStatus),
                optionalParams = this.optionalParams.GetAsnObject(),
                stEnd = new BradaZa.AsnSystemTime(this.dateEnd.ToOADate()),
                stStart = new BradaZa.AsnSystemTime(this.dateStart.ToOADate()),
                u8sCategory = IxmeRen.Common.EnsureAsn1String(this.sCategory),
                u8sDataSource = IxmeRen.Common.EnsureAsn1String(this.sDataSource),
                u8sEntryID = IxmeRen.Common.EnsureAsn1String(this.sEntryID),
                u8sOwner = IxmeRen.Common.EnsureAsn1String(this.sOwner),
                u8sSubject = IxmeRen.Common.EnsureAsn1String(this.sSubject),
                u8sText = IxmeRen.Common.EnsureAsn1String(this.sText)
            };
        }

        public object Clone()
        {
            // MemberwiseClone copies the value fields and shares the string references, which is
            // enough because strings are immutable. Only the optional collection gets its own
            // copy, so setting sLocation on the clone leaves the original's list unchanged.
            var temp = (AppointmentEntry)this.MemberwiseClone();
            temp.optionalParams = (OptionalParameters)this.optionalParams.Clone();
            return temp;
        }
    }
}
