/*
 * Converts a conversation log between its ASN.1 wire object and a model class with public fields,
 * and makes deep copies of it. The internal constructor reads each wire field and builds a
 * ConversationParty for every element of both party lists. GetAsnObject does the reverse, filling
 * arrays sized to the list counts. Times travel as whole seconds from 1970-01-01, so sub-second
 * parts are lost on each trip. optionalParams is private and filled only from the wire, so it is
 * carried through a read, write or Clone but cannot be set by callers.
 */
using System;
using System.Collections.Generic;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using Boolean = Com.Garlabex.Asn1.Runtime.Asn1Boolean;
using Integer = Com.Garlabex.Asn1.Runtime.Asn1Integer;
using Real = Com.Garlabex.Asn1.Runtime.Asn1Real;
using SystemTime = BradaZa.AsnSystemTime;

namespace RennoTro.Model
{
    /// <summary>
    /// Conversation log on the wire with two party lists: everyone who ever took part, and the last
    /// set of parties.
    /// </summary>
    public class ConversationLog : ICloneable
    {
        public bool bNotRead;
        /// <summary>
        /// Private and copied as it stands; nothing here reads or changes its contents.
        /// </summary>
        private OptionalParameters optionalParams;
        public DateTime dateUTCTimeEnd;
        public DateTime dateUTCTimeStart;

        public String sBody;
        public String sConversationID;
        public String sOwnerContactID;
        public String sRecipientForDeliveryNotification;
        public String sTitle;
        /// <summary>
        /// Both lists are created inline, so every constructor, including the parameterless one
        /// that Clone uses, starts with empty lists ready for Add.
        /// </summary>
        public List<ConversationParty> listAllConversationParties = new List<ConversationParty>();
        public List<ConversationParty> listLastConversationParties = new List<ConversationParty>();

        /// <summary>
        /// Leaves the strings null, both dates at DateTime.MinValue and bNotRead false.
        /// </summary>
        public ConversationLog()
        {

        }

        internal ConversationLog(AsnConversationLog asnConversationLog)
        {
            {
                bNotRead = asnConversationLog.boNotRead.mValue;
                optionalParams = new OptionalParameters(asnConversationLog.optionalParams);
                // Incoming times are read as seconds since 1970, with the kind left Unspecified.
                dateUTCTimeEnd = new DateTime(1970, 1, 1).AddSeconds((long)asnConversationLog.stUTCTimeEnd.mValue);
                // If the wire value has a fraction, the cast to long drops it before AddSeconds.
                // For example, 90.7 becomes 90, which is 00:01:30 on 1970-01-01.
                dateUTCTimeStart = new DateTime(1970, 1, 1).AddSeconds((long)asnConversationLog.stUTCTimeStart.mValue);
                // Each string goes through Asn1ToString, which decides what a missing wire value
                // becomes.
                sBody = IxmeRen.Common.Asn1ToString(asnConversationLog.u8sBody);
                sConversationID = IxmeRen.Common.Asn1ToString(asnConversationLog.u8sConversationID);
                sOwnerContactID = IxmeRen.Common.Asn1ToString(asnConversationLog.u8sOwnerContactID);
                sRecipientForDeliveryNotification = IxmeRen.Common.Asn1ToString(asnConversationLog.u8sRecipientForDeliveryNotification);
                sTitle = IxmeRen.Common.Asn1ToString(asnConversationLog.u8sTitle);
                // Missing or empty party lists on the wire stay empty lists here, never null.
                if (asnConversationLog.listAllConversationParties != null
                    && asnConversationLog.listAllConversationParties.elements != null)
                {
                    // Parties are added in wire order, and that order is kept when GetAsnObject
                    // writes them back.
                    foreach (AsnConversationParty party in asnConversationLog.listAllConversationParties.elements)
                    {
                        this.listAllConversationParties.Add(new ConversationParty(party));
                    }
                }
                if (asnConversationLog.listLastConversationParties != null
                    && asnConversationLog.listLastConversationParties.elements != null)
                {
                    foreach (AsnConversationParty party in asnConversationLog.listLastConversationParties.elements)
                    {
                        this.listLastConversationParties.Add(new ConversationParty(party));
                    }
                }
            }
        }

        

        /// <summary>
        /// Outgoing times are written as seconds since 1970, the same form read in the constructor.
        /// </summary>
        internal AsnConversationLog GetAsnObject()
        {
            AsnConversationLog asnConversationLog = new AsnConversationLog();

            asnConversationLog.boNotRead = new Boolean(bNotRead);

            // The array is sized exactly to the list, so an empty list is sent as a zero-length
            // array and not as null.
            AsnConversationParty[] asnConversationParties = new AsnConversationParty[listAllConversationParties.Count];
            // i fills the array slots in step with the foreach.
            int i = 0;
            foreach (ConversationParty party in listAllConversationParties)
            {
                asnConversationParties[i] = party.GetAsnObject();
                i++;
            }
            asnConversationLog.listAllConversationParties = new AsnConversationParties(asnConversationParties);

            // The array variable is reused for the second list, and i must be reset to 0 so the
            // slots start again at the front.
            asnConversationParties = new AsnConversationParty[listLastConversationParties.Count];
            i = 0;
            foreach (ConversationParty party in listLastConversationParties)
            {
                asnConversationParties[i] = party.GetAsnObject();
                i++;
            }
            asnConversationLog.listLastConversationParties = new AsnConversationParties(asnConversationParties);

            // optionalParams is only set by the ASN constructor; a log built with new
            // ConversationLog() leaves it null, and it is then sent as null.
            asnConversationLog.optionalParams = optionalParams == null ? null : optionalParams.GetAsnObject();
            // The subtraction ignores DateTime.Kind, so the stored ticks are used as they are. The
            // cast to long truncates toward zero: 90.9 seconds gives 90, and 1.5 seconds before
            // 1970 gives -1.
            asnConversationLog.stUTCTimeEnd = new SystemTime((double)(long)(dateUTCTimeEnd - new DateTime(1970, 1, 1)).TotalSeconds);
            asnConversationLog.stUTCTimeStart = new SystemTime((double)(long)(dateUTCTimeStart - new DateTime(1970, 1, 1)).TotalSeconds);
            // Each string is passed through EnsureAsn1String, which decides how a null field is
            // written.
            asnConversationLog.u8sBody = IxmeRen.Common.EnsureAsn1String(sBody);
            asnConversationLog.u8sConversationID = IxmeRen.Common.EnsureAsn1String(sConversationID);
            asnConversationLog.u8sOwnerContactID = IxmeRen.Common.EnsureAsn1String(sOwnerContactID);
            asnConversationLog.u8sRecipientForDeliveryNotification = IxmeRen.Common.EnsureAsn1String(sRecipientForDeliveryNotification);
            asnConversationLog.u8sTitle = IxmeRen.Common.EnsureAsn1String(sTitle);

            return asnConversationLog;
        }

        /// <summary>
        /// Deep copy: the party lists are cloned party by party, and a null optionalParams stays
        /// null.
        /// </summary>
        public object Clone()
        {
            // Starts from the parameterless constructor so that the party lists are already empty
            // before copying.
            ConversationLog conversationLog = new ConversationLog();
            conversationLog.bNotRead = this.bNotRead;
            conversationLog.dateUTCTimeEnd = this.dateUTCTimeEnd;
            conversationLog.dateUTCTimeStart = this.dateUTCTimeStart;
            conversationLog.optionalParams = this.optionalParams == null ? null : (OptionalParameters)this.optionalParams.Clone();
            // The null check is needed because String.Copy throws ArgumentNullException on null.
            conversationLog.sBody = this.sBody == null ? null : String.Copy(this.sBody);
            conversationLog.sConversationID = this.sConversationID == null ? null : String.Copy(this.sConversationID);
            conversationLog.sOwnerContactID = this.sOwnerContactID == null ? null : String.Copy(this.sOwnerContactID);
            conversationLog.sRecipientForDeliveryNotification = this.sRecipientForDeliveryNotification == null ? null : String.Copy(this.sRecipientForDeliveryNotification);
            conversationLog.sTitle = this.sTitle == null ? null : String.Copy(this.sTitle);
            // The copy's lists hold the objects returned by each party's Clone, not references
            // shared with this instance.
            foreach (ConversationParty party in this.listAllConversationParties)
            {
                conversationLog.listAllConversationParties.Add((ConversationParty)party.Clone());
            }
            foreach (ConversationParty party in this.listLastConversationParties)
            {
                conversationLog.listLastConversationParties.Add((ConversationParty)party.Clone());
            }

            // Returned as object to meet ICloneable, so callers must cast it back to
            // ConversationLog.
            return conversationLog;
        }


    }

    
}
