namespace RennoTro.Model
{
    /// <summary>
    /// CustomNote represents the custom note of a contact.
    /// </summary>
    public class CustomNote : System.ICloneable
    {
        /// <summary>
        /// Contact id.
        /// </summary>
        public string sContactID;

        /// <summary>
        /// Username.
        /// </summary>
        public string sUsername;

        /// <summary>
        /// CustomNote.
        /// </summary>
        public string sNote;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CustomNote()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="asnCustomNote">CustomNote in the asn model.</param>
        internal CustomNote(BradaZa.AsnCustomNote asnCustomNote)
        {
            // Each text field is read from the matching UTF-8 field of the message.
            this.sContactID = IxmeRen.Common.Asn1ToString(asnCustomNote.u8sContactID);
            this.sUsername = IxmeRen.Common.Asn1ToString(asnCustomNote.u8sUsername);
            this.sNote = IxmeRen.Common.Asn1ToString(asnCustomNote.u8sNote);
        }

        /// <summary>
        /// Convert to asn model.
        /// </summary>
        /// <returns>Custom note in the asn model.</returns>
        internal BradaZa.AsnCustomNote GetAsnObject()
        {
            return new BradaZa.AsnCustomNote()
            {
                u8sContactID = IxmeRen.Common.EnsureAsn1String(this.sContactID),
                u8sUsername = IxmeRen.Common.EnsureAsn1String(this.sUsername),
                u8sNote = IxmeRen.Common.EnsureAsn1String(this.sNote)
            };
        }

        /// <inheritdoc/>
        public object Clone()
        {
            // Cloning goes through the ASN.1 form, so the copy holds the same three strings.
            return new CustomNote(this.GetAsnObject());
        }
    }
}
