using System;
using System.Collections.Specialized;
using System.Drawing;
using Jallavik.Shared.Common;
using NLog;


namespace Jallavik.Shared.Common
{
   /// <summary>
   /// Contract for one contact record. Because it derives from ICloneable, every implementation
   /// must supply Clone. The interface does not say whether that copy is deep or shallow, so
   /// callers should not rely on either. ComVisible(false) is written with its full namespace
   /// because this file has no using for System.Runtime.InteropServices. It keeps the type out of
   /// COM even when the assembly is exposed. Almost every member is a settable string, so any field
   /// may hold null or empty text, and consumers must check before using it. Custom fields can be
   /// reached both by a zero-based index and by name. HasCustomField treats an empty field as
   /// absent.
   /// </summary>
   [System.Runtime.InteropServices.ComVisible ( false )]
   public interface INetDatabaseContact : ICloneable
   {
      /// <summary>
      /// Unique Key
      /// </summary>
      string Id { get; set; }

      /// <summary>
      /// Unique Key from Outlook
      /// </summary> 
      string sEntryID { get; set; }   

      /// <summary>
      /// Unique Key of Database the contact is in from Outlook
      /// </summary> 
      string sEntryIDDB { get; set; }

      /// <summary>
      /// Unique Key of Outlook-PST Profile
      /// </summary> 
      string sEntryIDStore { get; set; }

      ///<summary>
      /// SIP-URI extracted from user information
      ///</summary> 
      string sSIPAddress { get; set; }

      /// <summary>
      /// true if <see cref="sSIPAddress"/> contains a valid sipAddress.
      /// false if the contact has no SIP-URI.
      /// </summary>
      bool bValid { get; set; }


      ///<summary>
      /// If true the contact provider on the call server knows
      /// the user of this contact.
      ///</summary> 
      long lCtiServerUser { get; set; }

      ///<summary>
      /// True id a private contact
      ///</summary> 
      long lPrivateContact { get; set; }

      ///<summary>
      /// The telephone number in the capture field "Assistant Telephone Number"
      ///</summary> 
      string sAssistantTelephoneNumber { get; set; }

      ///<summary>
      /// the body
      ///</summary> 
      string sBody { get; set; }

      ///<summary>
      /// City of a buisness adress
      ///</summary> 
      string sBusinessAddressCity { get; set; }

      ///<summary>
      /// Country of a buisness adress
      ///</summary> 
      string sBusinessAddressCountry { get; set; }

      ///<summary>
      /// Postal-Code of a buisness adress
      ///</summary> 
      string sBusinessAddressPostalCode { get; set; }

      ///<summary>
      /// State of a buisness adress
      ///</summary> 
      string sBusinessAddressState { get; set; }

      ///<summary>
      /// Street of a buisness adress
      ///</summary> 
      string sBusinessAddressStreet { get; set; }

      /// <summary>
      /// Callback Telephone Number (outlook)
      /// </summary> 
      string sCallbackTelephoneNumber { get; set; }

      ///<summary>
      /// the content of outlook-capture field "Car-Phone"
      ///</summary> 
      string sCarTelephoneNumber { get; set; }

      /// <summary>
      /// sCompany
      /// </summary> 
      string sCompany { get; set; }

      ///<summary>
      /// Company Main Telephone Number (outlook)
      ///</summary> 
      string sCompanyMainTelephoneNumber { get; set; }

      ///<summary>
      /// Cti user name
      ///</summary> 
      string sCtiServerUserName { get; set; }   

      ///<summary>
      /// A unique customer ID
      ///</summary> 
      string sCustomerID { get; set; }

      ///<summary>
      /// Name of the database where the person is found
      ///</summary> 
      string sDatabaseName { get; set; }

      ///<summary>
      /// Department
      ///</summary> 
      string sDepartment { get; set; }

      ///<summary>
      /// Http-URL extracted from user information
      ///</summary> 
      string sDirectWebLink { get; set; }

      ///<summary>
      /// The display name of outlook
      ///</summary> 
      string sDisplayName { get; set; }   

      ///<summary>
      /// Email1
      ///</summary> 
      string sEMail { get; set; }

      ///<summary>
      /// Email2
      ///</summary> 
      string sEMail2 { get; set; }

      ///<summary>
      /// Email3
      ///</summary> 
      string sEMail3 { get; set; }

      ///<summary>
      /// Business Fax Number
      ///</summary> 
      string sFaxBusiness { get; set; }

      /// <summary>
      /// Fax Number Home
      /// </summary> 
      string sFaxHome { get; set; }

      ///<summary>
      /// The given name of the contact
      ///</summary> 
      string sFirstName { get; set; }

      ///<summary>
      /// sound resource
      ///</summary> 
      string sFound { get; set; }

      /// <summary>
      /// ISDN Number
      /// </summary> 
      string sIsdnTelephoneNumber { get; set; }

      ///<summary>
      /// Job Title of the Contact
      ///</summary> 
      string sJobTitle { get; set; }

      ///<summary>
      /// The lastname of the contact
      ///</summary> 
      string sLastName { get; set; }

      ///<summary>
      /// Room Number
      ///</summary> 
      string sOfficeRoomNumber { get; set; }

      ///<summary>
      /// City of a other adress
      ///</summary> 
      string sOtherAddressCity { get; set; }

      ///<summary>
      /// Country of a other adress
      ///</summary> 
      string sOtherAddressCountry { get; set; }

      ///<summary>
      /// Postal-Code of a other adress
      ///</summary> 
      string sOtherAddressPostalCode { get; set; }

      ///<summary>
      /// State of a other adress
      ///</summary> 
      string sOtherAddressState { get; set; }

      ///<summary>
      /// Street of a other adress
      ///</summary> 
      string sOtherAddressStreet { get; set; }

      /// <summary>
      /// Other Telephone Number (outlook)
      /// </summary> 
      string sOtherTelephoneNumber { get; set; }

      ///<summary>
      /// Pager Telephone Number (outlook)
      ///</summary> 
      string sPagerTelephoneNumber { get; set; }

      ///<summary>
      /// Telephone Number Business 1
      ///</summary> 
      string sPhoneBusiness { get; set; }

      ///<summary>
      /// Telephone Number Buisness 2
      ///</summary> 
      string sPhoneBusiness2 { get; set; }

      ///<summary>
      /// Telephone Number Home 1
      ///</summary> 
      string sPhoneHome { get; set; }

      ///<summary>
      /// Telephone Number Home 2
      ///</summary> 
      string sPhoneHome2 { get; set; }

      ///<summary>
      /// Cellular Telephone Number
      ///</summary> 
      string sPhoneMobile { get; set; }


      /// <summary>
      /// Primary Telephone Number
      /// </summary> 
      string sPrimaryTelephoneNumber { get; set; }   


      ///<summary>
      /// City of a private adress
      ///</summary> 
      string sPrivateAddressCity { get; set; }

      ///<summary>
      /// Country of a private adress
      ///</summary> 
      string sPrivateAddressCountry { get; set; }

      ///<summary>
      /// Postal-Code of a private adress
      ///</summary> 
      string sPrivateAddressPostalCode { get; set; }

      ///<summary>
      /// State of a private adress
      ///</summary> 
      string sPrivateAddressState { get; set; }

      ///<summary>
      /// Street of a private adress
      ///</summary> 
      string sPrivateAddressStreet { get; set; }

      /// <summary>
      /// Radio Telephone Number (outlook)
      /// </summary> 
      string sRadioTelephoneNumber { get; set; }

      /// <summary>
      /// TTYTDD Radio Telephone Number (outlook)
      /// </summary> 
      string sTtyttdTelephoneNumber { get; set; }

      ///<summary>
      /// Https-URL extracted from user information
      ///</summary> 
      string sWebPageUrl { get; set; }  





      /// <summary>
      /// Raw photo bytes. GetPhoto documents that it builds its System.Drawing.Image from the array
      /// held here, so replacing this array is how the photo changes. The contract sets no size
      /// limit and no rule for a null or empty array. System.Drawing.Image is IDisposable, and this
      /// interface does not say which side disposes the image that GetPhoto returns.
      /// </summary>
      byte[] ImageDatas { get; set; }

      /// <summary>
      /// Get the tiff image stored as byte array on the object..
      /// </summary>
      /// <returns>Image as Member System.Drawing.Image</returns>
      Image GetPhoto();

      ///<summary>
      /// return true if object has by different customer system uniqe key sets
      ///</summary> 
      bool HasValidKeys();

      /// <summary>
      /// Get System distinct unique key.
      /// </summary>
      string GetUniqueKey();

      #region  ICustomFields interface 
      /// <summary>
      /// Try to read a custom field. Implicitly defined from zero.
      /// </summary>
      /// <param Name="index">index value</param>
      /// <param Name="customFieldValue">
      /// returns a string containing the information stored in the custom field
      /// </param>
      /// <returns>true when value is valid</returns>
      bool    TryGetCustomField( int index, out string customFieldValue );

      /// <summary>
      /// Try to read a custom field. Explicitly by type.
      /// </summary>
      /// <param Name="customFieldName">index as Enum</param>
      /// <param Name="customFieldValue">
      /// returns a string containing the information stored in the custom field
      /// </param>
      /// <returns>true when value is valid</returns>      
      bool    TryGetCustomField( string customFieldName, out string customFieldValue );

      /// <summary>
      /// Returns true if the custom field is not empty.
      /// </summary>
      /// <returns>true when value is valid</returns>
      bool    HasCustomField( int index );
      
      /// <summary>
      /// Returns true if the custom field is not empty.
      /// </summary>
      /// <returns>true when value is valid</returns>
      bool    HasCustomField( string customFieldName );

      /// <summary>
      /// Get the custom fields of a contact
      /// </summary>
      /// <remarks> May be replaced by a struct, but struct does not exist in all
      /// programming languages. 
      /// </remarks>
      NameValueCollection GetCustomFields();
      #endregion 
   }
}
