using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
    /// <summary>
    /// Project PIN rule.
    /// </summary>
    public class ProjectPinRule : ICloneable
    {
        /// <summary>
        /// A string value or an empty string if none has been specified.
        /// </summary>
        public string sProjectName = "";

        /// <summary>
        /// A string value or an empty string if none has been specified.
        /// </summary>
        public string sProjectPin = "";

        /// <summary>
        /// The project type.
        /// </summary>
        public long lProjectType;

        /// <summary>
        /// Whether the associated call is a private call.
        /// </summary>
        public bool bAssociatedCallIsPrivateCall;

        /// <summary>
        /// A string value or an empty string if none has been specified.
        /// </summary>
        public string sLocationID = "";

        /// <summary>
        /// A string value or an empty string if none has been specified.
        /// </summary>
        public string sUserEnteredPin = "";

        /// <summary>
        /// A string value or an empty string if none has been specified.
        /// </summary>
        public string sUserEnteredUserID = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectPinRule"/> class.
        /// </summary>
        public ProjectPinRule()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectPinRule"/> class.
        /// </summary>
        /// <param name="asnProjectPinRule">The asn project pin rule.</param>
        public ProjectPinRule(AsnProjectPinRule asnProjectPinRule)
        {
            // Every field of the ASN.1 rule is read, so none of its members may be null here.
            bAssociatedCallIsPrivateCall = asnProjectPinRule.bAssociatedCallIsPrivateCall.mValue;
            lProjectType = asnProjectPinRule.iProjectType.mValue;
            sLocationID = Common.Asn1ToString(asnProjectPinRule.u8sLocationID);
            sProjectName = Common.Asn1ToString(asnProjectPinRule.u8sProjectName);
            sProjectPin = Common.Asn1ToString(asnProjectPinRule.u8sProjectPin);
            sUserEnteredPin = Common.Asn1ToString(asnProjectPinRule.u8sUserEnteredPin);
            sUserEnteredUserID = Common.Asn1ToString(asnProjectPinRule.u8sUserEnteredUserID);
        }

        /// <summary>
        /// Gets the asn object.
        /// </summary>
        /// <returns></returns>
        internal AsnProjectPinRule GetAsnObject()
        {
            // All fields are always written; empty strings go out as empty values, not as absent
            // ones.
            return new AsnProjectPinRule
            {
                u8sProjectName = Common.EnsureAsn1String(sProjectName),
                u8sProjectPin = Common.EnsureAsn1String(sProjectPin),
                iProjectType = new Asn1Integer(lProjectType),
                bAssociatedCallIsPrivateCall = new Asn1Boolean(bAssociatedCallIsPrivateCall),
                u8sLocationID = Common.EnsureAsn1String(sLocationID),
                u8sUserEnteredPin = Common.EnsureAsn1String(sUserEnteredPin),
                u8sUserEnteredUserID = Common.EnsureAsn1String(sUserEnteredUserID)
            };
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // A shallow copy is enough because all fields are strings or value types and strings
            // are immutable.
            return MemberwiseClone();
        }

        #endregion ICloneable Members
    }
}
