using System;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary> 
    /// UserProfileLargeImage represents a large profile image of a contact.
    /// </summary>

    public class UserProfileLargeImage
    {
        #region Public fields

        /// <summary>
        /// contains the contact Id
        /// </summary>
        public string sContactId { get; internal set; }

        /// <summary>
        /// contains the result of the operation
        /// </summary>
        public long lResult { get; internal set; }

        // byte[] containing the image data 
        private byte[] m_imageDataLarge;

        /// <summary>
        /// contains the image data  
        /// </summary>
        public byte[] ImageDatas
        {
            get => m_imageDataLarge;
            internal set => m_imageDataLarge = value;
        }

        /// <summary>
        /// contains the hash value of the image
        /// </summary>
        public String sHashValue = "";

        #endregion Public fields

        #region Internal methods

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="contactId">contact id</param>
        /// <param name="result">result</param>
        internal UserProfileLargeImage(string contactId, BradaZa.AsnRequestLargeProfileImageResult result)
        {
            this.sContactId = contactId;
            // A null result leaves lResult at 0, sHashValue empty and ImageDatas null.
            if (result != null)
            {
                this.lResult = result.iResult.mValue;
                this.sHashValue = IxmeRen.Common.Asn1ToString(result.u8sImageHash);
                // Only the result code decides whether image bytes are copied; codes without a
                // case leave ImageDatas null.
                switch (lResult)
                {
                    case (int)E_LARGEPROFILEIMAGERESULT.E_LPIERESULT_NO_URL_DEFINED:
                        {
                            // The byte array is taken by reference from the ASN.1 message, so
                            // changes to the message show through here.
                            if (result.sImageData != null)
                                this.ImageDatas = result.sImageData.mValue;
                            else
                                this.ImageDatas = null;
                            break;
                        }
                    case (int)E_LARGEPROFILEIMAGERESULT.E_LPIERESULT_USER1OFFLINE:
                        {
                            // Unlike the case above, a missing image simply leaves ImageDatas at
                            // its default of null.
                            if (result.sImageData != null)
                                this.ImageDatas = result.sImageData.mValue;
                            break;
                        }
                    case (int)E_LARGEPROFILEIMAGERESULT.E_LPIERESULT_NOAPPOINTMENT:
                        {
                            // This case never carries image data, even if the message holds some.
                            this.ImageDatas = null;
                            break;
                        }
                    default:
                        break;


                }
            }
        }

        #endregion Internal methods

    }
}
