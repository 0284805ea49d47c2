/*
 * Represents one sent or received message, which may carry a block of file data, and converts it
 * to and from AsnConversationMessageInformation. The ASN constructor reads every field, including
 * the sender party and the send time, which arrives as Unix seconds. GetAsnObject writes the same
 * fields back, with strings passed through Common.EnsureAsn1String. Clone builds a new instance
 * through the parameterless constructor and copies the byte array, strings, optional parameters
 * and sender party into it, so changes to the copy do not reach the original.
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
    /// Message that was sent or received.
    /// </summary>
    public class ConversationMessageInformation : ICloneable
    {
        #region Public attributes

        public bool bRead;
        public byte[] binFileData;
        /// <summary>
        /// Defaults to the creation time in UTC; the ASN constructor overwrites it.
        /// </summary>
        public DateTime dateTimeSent = DateTime.UtcNow;
        public E_CONVERSATION_MESSAGE_EVENT ConversationMessageEvent;
        public double rFileBlockNumber;
        public double rFileSize;
        public ConversationParty senderParty;
        public string sConversationID;
        public string sMessageBody;
        public string sMessageID;

        #endregion

        #region Private attributes

        /// <summary>
        /// Has no initializer, so it is null after the parameterless constructor; GetAsnObject
        /// sends a null field in that case.
        /// </summary>
        private OptionalParameters optionalParams; 

        #endregion

        #region Internal constructors

        /// <summary>
        /// Used by Clone, which fills in every field itself.
        /// </summary>
        internal ConversationMessageInformation()
        {
        } 

        internal ConversationMessageInformation(AsnConversationMessageInformation asnConversationMessageInformation)
        {
            this.bRead = asnConversationMessageInformation.bRead.mValue;
            this.binFileData = asnConversationMessageInformation.binFileData.mValue;
            // An enum cast does not check its range, so an integer with no matching
            // E_CONVERSATION_MESSAGE_EVENT member is kept as is.
            this.ConversationMessageEvent = (E_CONVERSATION_MESSAGE_EVENT)asnConversationMessageInformation.iConversationMessageEvent.mValue;
            this.optionalParams = new OptionalParameters(asnConversationMessageInformation.optionalParams);
            this.rFileBlockNumber = asnConversationMessageInformation.rFileBlockNumber.mValue;
            this.rFileSize = asnConversationMessageInformation.rFileSize.mValue;
            this.senderParty = new ConversationParty(asnConversationMessageInformation.senderParty);
            // stTimeSent is cast to Asn1Real and its seconds converted back to DateTime, mirroring
            // GetAsnObject.
            this.dateTimeSent = Common.ConvertFromUnixTimestamp(((Asn1Real)asnConversationMessageInformation.stTimeSent).mValue);
            this.sConversationID = Common.Asn1ToString(asnConversationMessageInformation.u8sConversationID);
            this.sMessageBody = Common.Asn1ToString(asnConversationMessageInformation.u8sMessageBody);
            this.sMessageID = Common.Asn1ToString(asnConversationMessageInformation.u8sMessageID);
        } 

        #endregion

        #region Internal methods

        /// <summary>
        /// Requires senderParty to be non-null; a null optionalParams is left out; the send time goes out as Unix
        /// seconds.
        /// </summary>
        internal AsnConversationMessageInformation GetAsnObject()
        {
            AsnConversationMessageInformation ASNObj = new AsnConversationMessageInformation();

            ASNObj.bRead = new Asn1Boolean(bRead);
            ASNObj.binFileData = new Asn1OctetString(binFileData);
            // The enum is sent as its underlying value widened to long.
            ASNObj.iConversationMessageEvent = new Asn1Integer((long)ConversationMessageEvent);
            ASNObj.optionalParams = optionalParams != null ? optionalParams.GetAsnObject() : null;
            ASNObj.rFileBlockNumber = new Asn1Real(rFileBlockNumber);
            ASNObj.rFileSize = new Asn1Real(rFileSize);
            ASNObj.senderParty = senderParty.GetAsnObject();

            double unixTimestamp = Common.ConvertToUnixTimestamp(dateTimeSent);
            ASNObj.stTimeSent = new AsnSystemTime(unixTimestamp);

            ASNObj.u8sConversationID = Common.EnsureAsn1String(sConversationID);
            ASNObj.u8sMessageBody = Common.EnsureAsn1String(sMessageBody);
            ASNObj.u8sMessageID = Common.EnsureAsn1String(sMessageID);

            return ASNObj;
        } 

        #endregion

        #region ICloneable implementation

        /// <summary>
        /// Creates a new ConversationMessageInformation object that is a copy of
        /// the current instance.
        /// </summary>
        public Object Clone()
        {
            ConversationMessageInformation cmInfo = new ConversationMessageInformation();

            // Copy all the public class attributes:
            cmInfo.bRead = this.bRead;
            // The copy gets its own buffer of the same length, so the clone and the original never
            // share file data; this line needs binFileData to be non-null.
            cmInfo.binFileData = new Byte[this.binFileData.Length];
            this.binFileData.CopyTo(cmInfo.binFileData, 0);
            cmInfo.dateTimeSent = this.dateTimeSent;
            cmInfo.ConversationMessageEvent = this.ConversationMessageEvent;
            cmInfo.optionalParams = (OptionalParameters)this.optionalParams.Clone();
            cmInfo.rFileBlockNumber = this.rFileBlockNumber;
            cmInfo.rFileSize = this.rFileSize;
            cmInfo.sConversationID = String.Copy(this.sConversationID);
            cmInfo.sMessageBody = String.Copy(this.sMessageBody);
            cmInfo.sMessageID = String.Copy(this.sMessageID);
            // The sender party is copied through ConversationParty.Clone, not shared.
            cmInfo.senderParty = (ConversationParty)this.senderParty.Clone();

            return cmInfo;
        } 

        #endregion
    }
}
