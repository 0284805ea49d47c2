/*
 * Carries a project pin rule, a hide-caller-id flag and an optional remote contact, and converts
 * them to and from an ASN.1 structure. Clone makes a round trip through that structure, so the
 * copy holds new objects.
 */
using BradaZa;
using System;



namespace RennoTro.Model
{

    public class CtiNewCallParams : ICloneable
    {
        public ProjectPinRule projectPinRule;
        public bool bHideMyCallerId;
        public NetDatabaseContact remoteContact;
        public CtiNewCallParams()
        {

        }
        /// <summary>
        /// Called when the actual NewCallParams was successfull deserialized
        /// </summary>
        /// <param name="asnObject"></param>
        internal CtiNewCallParams(AsnCtiNewCallParams asnObject)
        {
            // A null ASN object leaves every field at its default, with projectPinRule and
            // remoteContact null.
            if (asnObject == null)
                return;
            projectPinRule = new ProjectPinRule(asnObject.projectPinRule);
            bHideMyCallerId = asnObject.bHideMyCallerID.mValue;
            if (asnObject.asnRemoteContact != null)
            {
                remoteContact = new NetDatabaseContact(null, asnObject.asnRemoteContact);
            }
        }

        /// <summary>
        /// Called when we want to create an asndata structure
        /// </summary>
        /// <returns></returns>
        internal AsnCtiNewCallParams GetAsnObject()
        {
            AsnCtiNewCallParams asnObject = new AsnCtiNewCallParams();
            // The pin rule is converted without a null check, so it must be set before this call.
            // Clone relies on this too.
            asnObject.projectPinRule = projectPinRule.GetAsnObject();
            asnObject.bHideMyCallerID = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bHideMyCallerId);
            if (remoteContact != null)
                asnObject.asnRemoteContact = remoteContact.GetAsnObject();
            return asnObject;
        }

        public object Clone()
        {
            return new CtiNewCallParams(GetAsnObject());
        }
    }
}
