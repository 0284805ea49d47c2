/*
 * Holds one activity entry with raw numeric type and folder values, a read flag, a start time and
 * several text and URL strings, and converts it to and from the ASN.1 set entry. Optional
 * parameters travel alongside and are converted by their own class. Clone gives a copy whose
 * optional parameters are a separate object from the original's.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
using Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
using SystemTime = BradaZa.AsnSystemTime;
using Utf8String = Com.Garlabex.Asn1.Runtime.Asn1UTF8String;

namespace RennoTro.Model
{
    public class ActivityEntry : ICloneable
    {
        /// <summary>
        /// Starts as an empty parameter set, so a default-constructed entry can be serialized
        /// without setting it.
        /// </summary>
        private OptionalParameters optionalParams = new OptionalParameters();

        public long lType;

        /// <summary>
        /// A plain cast of lType, so a value with no enum member still comes back as that number.
        /// </summary>
        public E_ACTIVITY_TYPE eActivityType
        {
            get { return (E_ACTIVITY_TYPE)lType; }
        }

        public bool bReadFlag;
        public DateTime dateStart;
        public long lFolder;

        public E_ACTIVITY_FOLDER eActivityFolder
        {
            get { return (E_ACTIVITY_FOLDER)lFolder; }
        }

        /// <summary>
        /// String fields default to empty rather than null.
        /// </summary>
        public string sId = "";
        public string sContentText = "";
        public string sContentURL = "";
        public string sContentASCII = "";
        public string sEndpointText = "";
        public string sEndpointURL = "";

        public ActivityEntry()
        {

        }

        /// <summary>
        /// The passed entry is dereferenced at once, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        internal ActivityEntry(AsnActivitiesSetEntry asnActivitiesSetEntry)
        {
            optionalParams = new OptionalParameters(asnActivitiesSetEntry.optionalParams);
            lType = asnActivitiesSetEntry.iType.mValue;
            bReadFlag = asnActivitiesSetEntry.bReadFlag.mValue;
            lFolder = asnActivitiesSetEntry.iFolder.mValue;
            // The start time arrives as an OLE Automation date, a double counting days with the
            // time of day as the fraction.
            dateStart = Common.FromOADate(asnActivitiesSetEntry.stStart.mValue);
            sId = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sId);
            sContentText = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sContentText);
            sContentURL = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sContentURL);
            sContentASCII = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sContentASCII);
            sEndpointText = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sEndpointText);
            sEndpointURL = IxmeRen.Common.Asn1ToString(asnActivitiesSetEntry.u8sEndpointURL);
        }

        internal AsnActivitiesSetEntry GetAsnObject()
        {
            AsnActivitiesSetEntry asnActivitiesSetEntry = new AsnActivitiesSetEntry
            {
                optionalParams = optionalParams.GetAsnObject(),
                iType = new Integer(lType),
                iFolder = new Integer(lFolder),
                bReadFlag = new Boolean(bReadFlag),
                stStart = new SystemTime(dateStart.ToOADate()),
                u8sId = IxmeRen.Common.EnsureAsn1String(sId),
                u8sContentText = IxmeRen.Common.EnsureAsn1String(sContentText),
                u8sContentURL = IxmeRen.Common.EnsureAsn1String(sContentURL),
                u8sContentASCII = IxmeRen.Common.EnsureAsn1String(sContentASCII),
                u8sEndpointText = IxmeRen.Common.EnsureAsn1String(sEndpointText),
                u8sEndpointURL = IxmeRen.Common.EnsureAsn1String(sEndpointURL)
            };

            return asnActivitiesSetEntry;
        }

        public object Clone()
        {
            // MemberwiseClone copies every field, and strings are immutable, so only the optional
            // parameters need a separate copy.
            ActivityEntry clone = (ActivityEntry)this.MemberwiseClone();
            // Without this line the clone and the original would share one OptionalParameters
            // instance.
            clone.optionalParams = (OptionalParameters)this.optionalParams.Clone();
            return clone;
        }

    }
}
