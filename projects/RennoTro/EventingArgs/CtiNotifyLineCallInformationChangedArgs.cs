/*
 * Event argument for a line's call-information change that converts both ways to its ASN.1 form.
 * The internal constructor reads the reason, line phone number, monitor cross reference ID and
 * call information from the ASN.1 argument. GetAsnObject builds a new ASN.1 argument from the
 * current fields, so these values survive a round trip. The public constructor gives defaults.
 */
using System;
using System.Xml.Serialization;
using BradaZa;
using IxmeRen;
using RennoTro.Model;
using Com.Garlabex.Asn1.Runtime;

namespace RennoTro.EventingArgs
{
    /// <summary>
    /// Event-Parameter für CTI_NOTIFY_LINE_CALLINFORMATION_CHANGED.
    /// 
    /// Die Eigenschaft callInformation enthaelt Informationen über die Teilnehmer eines Gespraechs
    /// </summary>    
    public class CtiNotifyLineCallInformationChangedArgs : EventArgs
    {
        public CtiCallInformation callInformation;
        /// <summary>
        /// Raw reason number. eCallInformationReason reads and writes this same field through
        /// casts.
        /// </summary>
        public long lReason;                  // Definition E_CTI_CALLINFORMATION_REASON        
        public string sLinePhoneNumber;       // Telefonnummer des betroffenen CTI-Lines
        public string sMonitorCrossRefID;     // MonitorCrossRefID der betroffenen Verbindung
      
        /// <summary>
        /// Rückgabe bzw. Einstellung des von <value>lReason</value> betroffenen Wert.
        /// </summary>
        public E_CTI_CALLINFORMATION_REASON eCallInformationReason
        {
            // The cast does no range check, so a reason number with no matching enum member comes
            // back as that raw value.
            get
            {   
                return (E_CTI_CALLINFORMATION_REASON)lReason;
            }
            set
            {
                lReason = (long)value;
            }
        }

        public CtiNotifyLineCallInformationChangedArgs()
        {
            // siehe E_CTI_CALLINFORMATION_REASON in Server/asn1/lcds-ethosCTI.asn1
            eCallInformationReason = E_CTI_CALLINFORMATION_REASON.reasonOther;
            
            // The strings start empty and callInformation starts as a new object, so GetAsnObject
            // has a call-information object to convert even if nothing was set.
            sLinePhoneNumber = string.Empty;
            sMonitorCrossRefID = string.Empty;

            callInformation = new CtiCallInformation();
        }

        /// <summary>
        /// Konvertiert den Parameter der asn1-CTI_NOTIFY_LINE_CALLINFORMATION_CHANGED-Benachrichtigung in einen internen Eventparameter.
        /// </summary>        
        internal CtiNotifyLineCallInformationChangedArgs(AsnCtiNotifyLineCallInformationChangedArgument asnCtiNotifyLineInfoChangedArgs)
        {
            lReason = asnCtiNotifyLineInfoChangedArgs.reason.mValue;
            sLinePhoneNumber = Common.Asn1ToString(asnCtiNotifyLineInfoChangedArgs.u8sLinePhoneNumber);
            sMonitorCrossRefID = Common.Asn1ToString(asnCtiNotifyLineInfoChangedArgs.u8sMonitorCrossRefID);

            callInformation = new CtiCallInformation(asnCtiNotifyLineInfoChangedArgs.callinformation);
        }


        internal AsnCtiNotifyLineCallInformationChangedArgument GetAsnObject()
        {
            AsnCtiNotifyLineCallInformationChangedArgument asnCtiNotifyLineInfoChangedArgs;

            asnCtiNotifyLineInfoChangedArgs = new AsnCtiNotifyLineCallInformationChangedArgument();
            asnCtiNotifyLineInfoChangedArgs.u8sLinePhoneNumber = Common.EnsureAsn1String(this.sLinePhoneNumber);
            asnCtiNotifyLineInfoChangedArgs.u8sMonitorCrossRefID = Common.EnsureAsn1String(this.sMonitorCrossRefID);
            // The reason is written from lReason, so a value set through eCallInformationReason is
            // what the ASN.1 object receives.
            asnCtiNotifyLineInfoChangedArgs.reason = new Asn1Integer(this.lReason);
            asnCtiNotifyLineInfoChangedArgs.callinformation = this.callInformation.GetAsnObject();

            return asnCtiNotifyLineInfoChangedArgs;
        }        
    }
}
