/*
 * Represents one conversation status event: the event kind, an error code, the parties, a sender
 * and a related party, a time, a conversation ID, a description and a list of IDs. The
 * parameterless constructor gives empty lists and strings, new optional parameters and the current
 * UTC time. The ASN constructor chains to it, then overwrites the fields from
 * AsnConversationStatusInformation. GetAsnObject converts back and puts empty placeholder parties
 * in place of a null sender or related party. Clone makes a deep copy of the lists and parties.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using BradaZa;
using RennoTro;

#endregion

namespace RennoTro.Model
{
    /// <summary>
    /// Conversation information (see ConversationEventType for its possible values).
    /// </summary>
    public class ConversationStatusInformation : ICloneable
    {
        #region Public attributes

        public E_CONVERSATION_STATUS_EVENT ConversationStatusEvent;
        public List<ConversationParty> conversationParties;
        public DateTime dateTimeSent = DateTime.UtcNow;
        /// <summary>
        /// The error code. See ErrorCodeResolver for available error codes.
        /// Value 0 = no errors.
        /// </summary>
        public long lConversationError = 0;
        public ConversationParty relatedParty;
        public ConversationParty senderParty;
        public string sConversationID = "";
        public string sDescription = "";

        /// <summary>
        /// Depending of the conversationStatusEvent list will contain different data.
        /// ConversationStarted will list each IDL address type as follows
        /// USER-USER (contact IDs), PHONE-PHONE (phone numbers), EMAIL-EMAIL (email addresses)
        /// </summary>
        public List<string> sListIDs = new List<string>();

        #endregion

        #region Private attributes

        /// <summary>
        /// Set by every constructor, so GetAsnObject and Clone can call it without a null check.
        /// </summary>
        private OptionalParameters optionalParams; 

        #endregion

        #region Public constructors

        /// <summary>
        /// Repeats the field initializers so that every instance, including one built for Clone,
        /// starts with non-null lists, empty strings and a fresh OptionalParameters.
        /// </summary>
        public ConversationStatusInformation()
        {
            conversationParties = new List<ConversationParty>();
            lConversationError = 0;
            optionalParams = new OptionalParameters();
            dateTimeSent = DateTime.UtcNow;
            sConversationID = "";
            sDescription = "";
            sListIDs = new List<string>();
        } 
        #endregion

        #region Internal constructors

        /// <summary>
        /// Chaining to this() makes conversationParties an empty list before the loop below appends
        /// to it.
        /// </summary>
        internal ConversationStatusInformation(AsnConversationStatusInformation asnObject)
            :this()
        {
            this.optionalParams = new OptionalParameters(asnObject.optionalParams);
            this.ConversationStatusEvent = (E_CONVERSATION_STATUS_EVENT)asnObject.iConversationStatusEvent.mValue;
            this.lConversationError = asnObject.iConversationError.mValue;
            this.sConversationID = Common.Asn1ToString(asnObject.u8sConversationID);
            this.sDescription = Common.Asn1ToString(asnObject.u8sDescription);
            // Replaces the empty list from this() with the list built from the ASN strings.
            this.sListIDs = Common.Asn1StringListToArray(asnObject.u8sListIDs);

            // relatedParty and senderParty stay null when the ASN object does not carry them.
            if (asnObject.relatedParty != null)
                this.relatedParty = new ConversationParty(asnObject.relatedParty);

            if (asnObject.senderParty != null)
                this.senderParty = new ConversationParty(asnObject.senderParty);

            this.dateTimeSent = Common.ConvertFromUnixTimestamp(((Asn1Real)asnObject.stTimeSent).mValue);

            // A null party list or element array leaves conversationParties empty.
            if (asnObject.conversationParties != null && asnObject.conversationParties.elements != null)
            {
                ConversationParty cp = null;
                foreach (AsnConversationParty asncp in asnObject.conversationParties.elements)
                {
                    cp = new ConversationParty(asncp);
                    this.conversationParties.Add(cp);
                }
            }
        } 

        #endregion

        #region Internal methods

        internal AsnConversationStatusInformation GetAsnObject()
        {
            AsnConversationStatusInformation ASNObj = new AsnConversationStatusInformation();

            // The array is sized to the party count and filled in list order; three parties fill
            // indices 0, 1 and 2.
            AsnConversationParty[] cpList = new AsnConversationParty[conversationParties.Count];
            int i = 0;
            foreach (ConversationParty cp in conversationParties)
            {
                cpList[i] = cp.GetAsnObject();
                i++;
            }
            ASNObj.conversationParties = new AsnConversationParties(cpList);

            ASNObj.iConversationError = new Asn1Integer(lConversationError);
            ASNObj.iConversationStatusEvent = new Asn1Integer((long)ConversationStatusEvent);
            ASNObj.optionalParams = optionalParams.GetAsnObject();

            if (this.relatedParty != null)
            {
                ASNObj.relatedParty = this.relatedParty.GetAsnObject();
            }
            else
            {
                // If no data was set create an empty relatedParty because it is always required to be present.
                ConversationParty someParty = new ConversationParty("");
                // The placeholder has an empty ID and address, USERUSER address type and UNKNOWN
                // contact state.
                ASNObj.relatedParty = someParty.GetAsnObject();
            }

            if (this.senderParty != null)
            {
                ASNObj.senderParty = this.senderParty.GetAsnObject();
            }
            else
            {
                // If no data was set create an empty senderParty because it is always required to be present.
                ConversationParty someParty = new ConversationParty("");
                ASNObj.senderParty = someParty.GetAsnObject();
            }

            // Sent as Unix seconds, the same unit the ASN constructor reads back.
            double unixTimestamp = Common.ConvertToUnixTimestamp(this.dateTimeSent);
            ASNObj.stTimeSent = new AsnSystemTime(unixTimestamp);

            ASNObj.u8sConversationID = Common.EnsureAsn1String(sConversationID);
            ASNObj.u8sDescription = Common.EnsureAsn1String(sDescription);
            ASNObj.u8sListIDs = Common.StringListToASN1(sListIDs);

            return ASNObj;
        } 

        #endregion

        #region ICloneable Members

        public Object Clone()
        {
            // Starts from the parameterless constructor, so the copied parties and IDs are
            // appended to fresh empty lists.
            ConversationStatusInformation csInfo = new ConversationStatusInformation();

            // Copy all the public class attributes:
            foreach (ConversationParty cp in this.conversationParties)
            {
                csInfo.conversationParties.Add((ConversationParty)cp.Clone());
            }

            csInfo.dateTimeSent = this.dateTimeSent;
            csInfo.lConversationError = this.lConversationError;
            csInfo.ConversationStatusEvent = this.ConversationStatusEvent;
            // The copy gets its own OptionalParameters, not a shared reference.
            csInfo.optionalParams = (OptionalParameters)this.optionalParams.Clone();
            
            if (this.relatedParty != null)
                csInfo.relatedParty = (ConversationParty)this.relatedParty.Clone();

            if (this.senderParty != null)
                csInfo.senderParty = (ConversationParty)this.senderParty.Clone();

            csInfo.sConversationID = String.Copy(this.sConversationID);
            csInfo.sDescription = String.Copy(this.sDescription);
            // Each ID string is copied into the clone's own list.
            foreach (string s in this.sListIDs)
            {
                csInfo.sListIDs.Add(String.Copy(s));
            }

            return csInfo;
        } 

        #endregion
    }
}
