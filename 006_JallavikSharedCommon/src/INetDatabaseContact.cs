using System;
using System.Collections.Specialized;
using System.Drawing;

namespace Jallavik.Shared.Common
{
	/// <summary>
	/// Implementers also provide Clone from ICloneable. It returns object, so callers cast the copy
	/// back to INetDatabaseContact. Nothing here fixes whether that copy is deep or shallow.
	/// </summary>
	public interface INetDatabaseContact : ICloneable
	{
		/// <summary>
		/// Retrieves the photo of the user.<br />
		/// If the <c>ImageDatas</c> property points to an image which can not be read (e.g. 0-byte) an empty image is returned.
		/// </summary>
		/// <returns>The photo of the user or a small, completely empty image.</returns>
		Image GetPhoto();

		/// <summary>
		/// Tests whether this contact has keys which can be mapped to an entity on UC server side.
		/// </summary>
		/// <returns>False if the entity can not be mapped.</returns>
		bool HasValidKeys();
		string GetUniqueKey();

		string Id { get; set; }

		string sEntryID { get; set; }

		string sEntryIDDB { get; set; }

		string sEntryIDStore { get; set; }

		string sSIPAddress { get; set; }

		bool bValid { get; set; }

		long lCtiServerUser { get; set; }

		long lPrivateContact { get; set; }

		string sAssistantTelephoneNumber { get; set; }

		string sBody { get; set; }

		string sBusinessAddressCity { get; set; }

		string sBusinessAddressCountry { get; set; }

		string sBusinessAddressPostalCode { get; set; }

		string sBusinessAddressState { get; set; }

		string sBusinessAddressStreet { get; set; }

		string sCallbackTelephoneNumber { get; set; }

		string sCarTelephoneNumber { get; set; }

		string sCompany { get; set; }

		string sCompanyMainTelephoneNumber { get; set; }

		string sCtiServerUserName { get; set; }

		string sCustomerID { get; set; }

		string sDatabaseName { get; set; }

		string sDepartment { get; set; }

		string sDirectWebLink { get; set; }

		string sDisplayName { get; set; }

		string sEMail { get; set; }

		string sEMail2 { get; set; }

		string sEMail3 { get; set; }

		string sFaxBusiness { get; set; }

		string sFaxHome { get; set; }

		string sFirstName { get; set; }

		string sFound { get; set; }

		string sIsdnTelephoneNumber { get; set; }

		string sJobTitle { get; set; }

		string sLastName { get; set; }

		string sOfficeRoomNumber { get; set; }

		string sOtherAddressCity { get; set; }

		string sOtherAddressCountry { get; set; }

		string sOtherAddressPostalCode { get; set; }

		string sOtherAddressState { get; set; }

		string sOtherAddressStreet { get; set; }

		string sOtherTelephoneNumber { get; set; }

		string sPagerTelephoneNumber { get; set; }

		string sPhoneBusiness { get; set; }

		string sPhoneBusiness2 { get; set; }

		string sPhoneHome { get; set; }

		string sPhoneHome2 { get; set; }

		string sPhoneMobile { get; set; }

		string sPrimaryTelephoneNumber { get; set; }

		string sPrivateAddressCity { get; set; }

		string sPrivateAddressCountry { get; set; }

		string sPrivateAddressPostalCode { get; set; }

		string sPrivateAddressState { get; set; }

		string sPrivateAddressStreet { get; set; }

		string sRadioTelephoneNumber { get; set; }

		string sTtyttdTelephoneNumber { get; set; }

		string sWebPageUrl { get; set; }

		/// <summary>
		/// GetPhoto reads these bytes. Its summary says unreadable data, such as a zero-byte array,
		/// gives a small empty image rather than the user's photo.
		/// </summary>
		byte[] ImageDatas { get; set; }
		/// <summary>
		/// Custom fields can be looked up by index or by name. Following the Try pattern, the
		/// result reports whether the field exists, and the out value is only meaningful when it is
		/// true.
		/// </summary>
		bool TryGetCustomField(int index, out string customFieldValue);
		bool TryGetCustomField(string customFieldName, out string customFieldValue);
		bool HasCustomField(int index);
		bool HasCustomField(string customFieldName);
		/// <summary>
		/// NameValueCollection allows several values under one name, so a name can map to a
		/// comma-joined string.
		/// </summary>
		NameValueCollection GetCustomFields();
	}
}
