using System;
using System.Collections.Generic;
using System.Linq;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// This structure holds informations about TURN and STUN configuration
    /// </summary>
    public class STUNandTURNData : ICloneable
    {
        #region public attributes

        /// <summary>
        /// Type of this entry as number, see eType
        /// </summary>
        public long lType;

        /// <summary>
        /// Valid for TURN only: username of account
        /// </summary>
        public string sUsername;

        /// <summary>
        /// Valid for TURN only: password of account
        /// </summary>
        public string sPassword;

        /// <summary>
        /// Time this configuration is valid until
        /// </summary>
        public double stValidTo;

        /// <summary>
        /// URI(s) of the STUN or TURN server(s), must be prefixed with "stun:" or "turn:"
        /// </summary>
        public List<string> URIList;

        /// <summary>
        /// The type of this entry, E_STUNandTURN_TYPE.eStun or E_STUNandTURN_TYPE.eTurn
        /// </summary>
        public E_STUNandTURN_TYPE eType {
            // Cast without range check; an lType outside the enum still converts to that number.
            get {
                return (E_STUNandTURN_TYPE)lType;
            }
        }
        #endregion

        #region internal Constructors

        /// <summary>
        /// Create new instance from Asn.1 object.
        /// </summary>
        /// <param name="asnObject"></param>
        internal STUNandTURNData(AsnConfigSTUNandTURN asnObject)
        {
            // asnObject must be non-null; stValidTo is kept as the raw double from the message.
            this.lType = asnObject.iType.mValue;
            this.stValidTo = asnObject.stValidTo.mValue; 

            this.sUsername = Common.Asn1ToString(asnObject.u8sUsername);
            this.sPassword = Common.Asn1ToString(asnObject.u8sPassword);

            this.URIList = new List<string>();
            // URIList is always non-null; a missing list gives an empty list, but elements itself
            // is iterated without a null check.
            if (asnObject.listURIs != null)
            {
                foreach (Asn1UTF8String URIAsn1 in asnObject.listURIs.elements)
                {
                    this.URIList.Add(Common.Asn1ToString(URIAsn1));
                }
            }
        }

        /// <summary>
        /// Create the Asn.1 object from this class.
        /// </summary>
        /// <returns></returns>
        internal AsnConfigSTUNandTURN GetAsnObject()
        {
            // URIList must be non-null here, or reading Count throws.
            AsnConfigSTUNandTURN asnObject = new AsnConfigSTUNandTURN();
            asnObject.iType = new Asn1Integer(this.lType);
            asnObject.stValidTo = new AsnSystemTime(this.stValidTo);
            asnObject.u8sUsername = Common.EnsureAsn1String(this.sUsername);
            asnObject.u8sPassword = Common.EnsureAsn1String(this.sPassword);
            
            asnObject.listURIs = new UTF8StringList();
            // The array is sized to the list, so an empty URIList sends an empty sequence.
            asnObject.listURIs.elements = new Asn1UTF8String[this.URIList.Count];
            for (int i = 0; i< this.URIList.Count; i++)
            {
                string URI = this.URIList[i];
                asnObject.listURIs.elements[i] = Common.EnsureAsn1String(URI);
            }
            return asnObject;
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Create a copy of this instance.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Copy made by a round trip through the wire object, so every field is rebuilt; the
            // result matches only for fields the message carries.
            return new STUNandTURNData(this.GetAsnObject());
        }
        #endregion ICloneable Members
    }
}
