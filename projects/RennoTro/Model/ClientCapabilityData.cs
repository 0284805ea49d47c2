/*
 * Wraps one contact's capability XML as exchanged in an ASN.1 structure. Either constructor reads
 * the contact id and the optional XML content from its ASN counterpart, and GetAsnObject writes
 * them back. Clone makes a full round trip through GetAsnObject and the ASN constructor, so the
 * copy gets its own XDocument.
 */
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using System;
using System.Text;
using System.Xml.Linq;

namespace RennoTro.Model
{
    [System.Obsolete("use ClientCapabilitiesV2Data instead")]
    public class ClientCapabilityData : ICloneable
    {
        internal ClientCapabilityData(AsnClientCapabilities asnClientCapabilities)
        {
            // The contact id is lower-cased and trimmed on the way in, so ids that differ only in
            // case or surrounding whitespace end up equal.
            sContactID = Jallavik.Shared.Common.StringManipulation.ToLowerTrimmedString(IxmeRen.Common.Asn1ToString(asnClientCapabilities.u8sContactID), false);
            sXMLContent = null;
            // Absent XML content leaves sXMLContent null rather than an empty document, and
            // GetAsnObject maps null back to an absent octet string.
            if (asnClientCapabilities.osXMLContent != null)
            {
                sXMLContent = asnClientCapabilities.osXMLContent.mValue.ToXDocument();
            }
        }

        internal ClientCapabilityData(AsnClientCapabilitiesEntry asnClientCapabilities)
        {
            sContactID = Jallavik.Shared.Common.StringManipulation.ToLowerTrimmedString(IxmeRen.Common.Asn1ToString(asnClientCapabilities.u8sContactID), false);
            sXMLContent = null;
            if (asnClientCapabilities.osXMLContent != null)
            {
                sXMLContent = asnClientCapabilities.osXMLContent.mValue.ToXDocument();
            }
        }


        public string sContactID;
        public XDocument sXMLContent;

        internal AsnClientCapabilities GetAsnObject()
        {
            AsnClientCapabilities result = new AsnClientCapabilities();
            result.u8sContactID = IxmeRen.Common.EnsureAsn1String(sContactID);
            if (sXMLContent != null)
            {
                byte[] stringByte = sXMLContent.ToByteArray(Encoding.UTF8);
                result.osXMLContent = new Com.Garlabex.Asn1.Runtime.Asn1OctetString(stringByte);
            }
            else
            {
                result.osXMLContent = null;
            }
            return result;
        }

        #region ICloneable Members

        public object Clone()
        {
            return new ClientCapabilityData(GetAsnObject());
        }
        #endregion
    }
}
