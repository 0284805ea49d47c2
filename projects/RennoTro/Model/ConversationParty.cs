/*
 * Describes one conversation participant: an ID, display name, address, admin and typing flags, an
 * optional contact record and two states kept as longs but exposed as enums. The public
 * constructor reuses the contact ID as the address and sets the default enum values. The ASN
 * constructor and GetAsnObject convert to and from AsnConversationParty; contactInformation is
 * carried only when it is non-null. Clone builds the copy through the public constructor, then
 * overwrites the remaining fields.
 */
#region Using Directives

using System;

using Com.Garlabex.Asn1.Runtime;
using IxmeRen;
using BradaZa;
using RennoTro;

#endregion

namespace RennoTro.Model
{
    /// <summary>
    /// A participant in the conversation.
    /// </summary>
    public class ConversationParty : ICloneable
    {
        #region Public attributes

        public bool bConversationAdmin;
        public bool bTypingText;
        /// <summary>
        /// Raw backing values for the enum properties below; the ASN conversion reads and writes
        /// these longs, so values outside the enums are kept unchanged.
        /// </summary>
        public long lConversationContactState;
        public long lAddressType;
        public NetDatabaseContact contactInformation;
        /// <summary>
        /// The strings start empty, not null, so the String.Copy calls in Clone have a value to
        /// copy on a newly built party.
        /// </summary>
        public string sContactID = "";
        public string sDisplayName = "";
        public string sAddress = "";

        /// <summary>
        /// Use this as type of the party. Default value is USERUSER. 
        /// Iternally we save it as long value lAddressType.
        /// Do not confuse this to IDL address type.
        /// </summary>
        public E_CONVERSATION_ADDRESSTYPE eAddressType { get { return (E_CONVERSATION_ADDRESSTYPE)lAddressType; } set { lAddressType = (long)value; } }

        /// <summary>
        /// Use this as connection status. Default value is UNKNOWN.
        /// Iternally we save it as long value in lConversationContactState. 
        /// </summary>
        public E_CONVERSATION_CONTACTSTATE eConversationContactState { get { return (E_CONVERSATION_CONTACTSTATE)lConversationContactState; } set { lConversationContactState = (long)value; } }

        #endregion

        #region Private attributes

        private OptionalParameters optionalParams = new OptionalParameters(); 

        #endregion

        #region Public constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="contactId">Contact id value</param>
        public ConversationParty(string contactId)
        {
            // String.Copy throws ArgumentNullException on null, so contactId must not be null; the
            // ID also serves as the starting address.
            this.sContactID = String.Copy(contactId);
            this.sAddress = String.Copy(contactId);
            // Set through the enum properties, which store USERUSER and UNKNOWN as longs in
            // lAddressType and lConversationContactState.
            this.eAddressType = E_CONVERSATION_ADDRESSTYPE.USERUSER;
            this.eConversationContactState = E_CONVERSATION_CONTACTSTATE.UNKNOWN;
        } 
        #endregion

        #region Internal constructors

        internal ConversationParty(AsnConversationParty asnConversationParty)
        {
            this.sContactID = Common.Asn1ToString(asnConversationParty.u8sContactID);
            this.sDisplayName = Common.Asn1ToString(asnConversationParty.u8sDisplayName);
            this.sAddress = Common.Asn1ToString(asnConversationParty.u8sAddress);
            this.bConversationAdmin = asnConversationParty.bConversationAdmin.mValue;
            this.bTypingText = asnConversationParty.bTypingText.mValue;

            // The contact record is built only when the ASN object carries one; it is keyed by
            // sContactID, which is why that field is read first.
            if(asnConversationParty.contactInformation != null)
                this.contactInformation = new NetDatabaseContact(this.sContactID, asnConversationParty.contactInformation);

            this.lAddressType = (long)asnConversationParty.iAddressType.mValue;
            this.lConversationContactState = (long)asnConversationParty.iConversationContactState.mValue;
            this.optionalParams = new OptionalParameters(asnConversationParty.optionalParams);
        }
        #endregion

        #region Internal methods

        internal AsnConversationParty GetAsnObject()
        {
            AsnConversationParty ASNObj = new AsnConversationParty();

            ASNObj.bConversationAdmin = new Asn1Boolean(bConversationAdmin);
            ASNObj.bTypingText = new Asn1Boolean(bTypingText);

            if (this.contactInformation != null)
                ASNObj.contactInformation = this.contactInformation.GetAsnObject();

            ASNObj.iAddressType = new Asn1Integer(lAddressType);
            ASNObj.iConversationContactState = new Asn1Integer(lConversationContactState);
            // optionalParams is non-null for parties built by either constructor, since both set
            // it.
            ASNObj.optionalParams = optionalParams.GetAsnObject();
            ASNObj.u8sAddress = Common.EnsureAsn1String(sAddress);
            ASNObj.u8sContactID = Common.EnsureAsn1String(sContactID);
            ASNObj.u8sDisplayName = Common.EnsureAsn1String(sDisplayName);

            return ASNObj;
        } 

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new ConversationParty object that is a copy of the current instance.
        /// </summary>
        public Object Clone()
        {
            // The constructor sets the ID and a default address and enum values; the lines below
            // overwrite the address and the two state values with the source's values.
            ConversationParty cPary = new ConversationParty(this.sContactID);

            // Copy all the public class attributes:
            cPary.bConversationAdmin = this.bConversationAdmin;
            cPary.bTypingText = this.bTypingText;

            if (this.contactInformation != null)
                cPary.contactInformation = (NetDatabaseContact)this.contactInformation.Clone();

            cPary.lAddressType = this.lAddressType;
            cPary.lConversationContactState = this.lConversationContactState;

            // The optional parameters are cloned only when present; otherwise the copy keeps the
            // empty collection from its field initializer.
            if(this.optionalParams != null)
                cPary.optionalParams = (OptionalParameters)this.optionalParams.Clone();

            cPary.sAddress = String.Copy(this.sAddress);
            cPary.sDisplayName = String.Copy(this.sDisplayName);
            return cPary;
        } 
        #endregion
    }
}
