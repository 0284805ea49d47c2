/*
 * Reuses the whole AsnLocationInformation structure as the result type of a location-information
 * request, adding no fields or coding logic of its own. Decoding, encoding and printing are all
 * inherited unchanged from the base class. The four constructors differ only in two ways: whether
 * the scalar values arrive as ASN.1 runtime wrappers or as plain strings and longs, and whether an
 * AsnOptionalParameters value is passed on. Each constructor forwards its arguments to the
 * matching base constructor and then sets the key from the main-values table.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// Not exposed to COM clients, like the other protocol types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]

    public class AsnGetLocationInformationResult : AsnLocationInformation
	{
		
		/// <summary>
		/// The parameterless form leaves every field to the base constructor, which is the form
		/// used before decoding into the object.
		/// </summary>
		public AsnGetLocationInformationResult () : base()
		{

            // This statement runs after the base constructor has finished, so this key is the one
            // the object holds when construction ends.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
		

		/// <summary>
		/// Takes every field as an ASN.1 runtime object and forwards them in the same positional
		/// order. Many parameters share a type, such as Asn1UTF8String, so swapping two of them
		/// still compiles and silently stores values in the wrong fields. Any change to the base
		/// parameter list must be mirrored here argument for argument. No optional parameters are
		/// passed, so the base overload without them is chosen.
		/// </summary>
		public AsnGetLocationInformationResult (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_, 
        Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseVanity_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressStreet_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressZIPCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressCity_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTkSystem_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers_,
		UTF8StringList u8slistTKAkzListRemoveIn_,
		UTF8StringList u8slistTKAkzListRemoveOut_,
		UTF8StringList u8slistTKAkzListRemoveForwarding_,
		UTF8StringList u8slistTKDetectInternalRules_,
		UTF8StringList u8slistTKDetectExternalRules_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseAdvancedLCR_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
		AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
		AsnProjectPinRuleList projectPINRules_) : base(u8sLocationID_, iCountryID_, u8sCountryCode_, u8sLocalPrefix_, u8sNationalPrefix_, u8sInternationalPrefix_, u8sLocalDialingRule_, u8sNationalDialingRule_, u8sInternationalDialingRule_, u8sCityCodeNoPrefix_, u8sVanityNumbers_, iUseVanity_, u8sAddressStreet_, u8sAddressZIPCode_, u8sAddressCity_, iUseTkSystem_, u8sTKLocalAccessCode_, u8sTKLongDistanceAccessCode_, u8sTKInternationalAccessCode_, u8sTKPrivateAccessCode_, u8sTKAnschlussNr_, iTKMaxLenInternalNumbers_, u8slistTKAkzListRemoveIn_, u8slistTKAkzListRemoveOut_, u8slistTKAkzListRemoveForwarding_, u8slistTKDetectInternalRules_, u8slistTKDetectExternalRules_, iUseAdvancedLCR_, numberFormatRegExpressListIn_, numberFormatRegExpressListOut_, numberFormatRegExpressListDial_, projectPINRules_)
		{

            // The key is set after the base constructor, so it is in effect once this constructor
            // returns.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
		

		/// <summary>
		/// Same as the wrapper overload above, but it also forwards optionalParams_ to the base
		/// overload that takes an AsnOptionalParameters argument. Apart from that extra argument,
		/// the order and types must match the base signature exactly.
		/// </summary>
		public AsnGetLocationInformationResult (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_, 
        Com.Garlabex.Asn1.Runtime.Asn1Integer iCountryID_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCountryCode_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sNationalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sInternationalDialingRule_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCityCodeNoPrefix_, 
        Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sVanityNumbers_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseVanity_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressStreet_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressZIPCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAddressCity_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseTkSystem_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLocalAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKLongDistanceAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKInternationalAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKPrivateAccessCode_,
		Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sTKAnschlussNr_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iTKMaxLenInternalNumbers_,
		UTF8StringList u8slistTKAkzListRemoveIn_,
		UTF8StringList u8slistTKAkzListRemoveOut_,
		UTF8StringList u8slistTKAkzListRemoveForwarding_,
		UTF8StringList u8slistTKDetectInternalRules_,
		UTF8StringList u8slistTKDetectExternalRules_,
		Com.Garlabex.Asn1.Runtime.Asn1Integer iUseAdvancedLCR_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
		AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
		AsnProjectPinRuleList projectPINRules_, AsnOptionalParameters optionalParams_) : base(u8sLocationID_, iCountryID_, u8sCountryCode_, u8sLocalPrefix_, u8sNationalPrefix_, u8sInternationalPrefix_, u8sLocalDialingRule_, u8sNationalDialingRule_, u8sInternationalDialingRule_, u8sCityCodeNoPrefix_, u8sVanityNumbers_, iUseVanity_, u8sAddressStreet_, u8sAddressZIPCode_, u8sAddressCity_, iUseTkSystem_, u8sTKLocalAccessCode_, u8sTKLongDistanceAccessCode_, u8sTKInternationalAccessCode_, u8sTKPrivateAccessCode_, u8sTKAnschlussNr_, iTKMaxLenInternalNumbers_, u8slistTKAkzListRemoveIn_, u8slistTKAkzListRemoveOut_, u8slistTKAkzListRemoveForwarding_, u8slistTKDetectInternalRules_, u8slistTKDetectExternalRules_, iUseAdvancedLCR_, numberFormatRegExpressListIn_, numberFormatRegExpressListOut_, numberFormatRegExpressListDial_, projectPINRules_, optionalParams_)
		{

            // The key is applied last, after all fields have been handed to the base class.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
		

		/// <summary>
		/// Plain-value overload: strings and longs are passed straight to the base constructor,
		/// which receives them unchanged in this order. The list arguments use the same list types
		/// as the wrapper overloads. As with the other forms, two adjacent string or long arguments
		/// can be swapped without any compiler warning, so call sites must follow this order.
		/// </summary>
		public AsnGetLocationInformationResult (string u8sLocationID_, 
        long iCountryID_, 
        string u8sCountryCode_, 
        string u8sLocalPrefix_, 
        string u8sNationalPrefix_, 
        string u8sInternationalPrefix_, 
        string u8sLocalDialingRule_, 
        string u8sNationalDialingRule_, 
        string u8sInternationalDialingRule_, 
        string u8sCityCodeNoPrefix_, 
        string u8sVanityNumbers_,
		long iUseVanity_,
		string u8sAddressStreet_,
		string u8sAddressZIPCode_,
		string u8sAddressCity_,
		long iUseTkSystem_,
		string u8sTKLocalAccessCode_,
		string u8sTKLongDistanceAccessCode_,
		string u8sTKInternationalAccessCode_,
		string u8sTKPrivateAccessCode_,
		string u8sTKAnschlussNr_,
		long iTKMaxLenInternalNumbers_,
		UTF8StringList u8slistTKAkzListRemoveIn_,
		UTF8StringList u8slistTKAkzListRemoveOut_,
		UTF8StringList u8slistTKAkzListRemoveForwarding_,
		UTF8StringList u8slistTKDetectInternalRules_,
		UTF8StringList u8slistTKDetectExternalRules_,
		long iUseAdvancedLCR_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
		AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
		AsnProjectPinRuleList projectPINRules_) : base(u8sLocationID_, iCountryID_, u8sCountryCode_, u8sLocalPrefix_, u8sNationalPrefix_, u8sInternationalPrefix_, u8sLocalDialingRule_, u8sNationalDialingRule_, u8sInternationalDialingRule_, u8sCityCodeNoPrefix_, u8sVanityNumbers_, iUseVanity_, u8sAddressStreet_, u8sAddressZIPCode_, u8sAddressCity_, iUseTkSystem_, u8sTKLocalAccessCode_, u8sTKLongDistanceAccessCode_, u8sTKInternationalAccessCode_, u8sTKPrivateAccessCode_, u8sTKAnschlussNr_, iTKMaxLenInternalNumbers_, u8slistTKAkzListRemoveIn_, u8slistTKAkzListRemoveOut_, u8slistTKAkzListRemoveForwarding_, u8slistTKDetectInternalRules_, u8slistTKDetectExternalRules_, iUseAdvancedLCR_, numberFormatRegExpressListIn_, numberFormatRegExpressListOut_, numberFormatRegExpressListDial_, projectPINRules_)
		{

            // Set after the base constructor, as in every other constructor of this class.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
		

		/// <summary>
		/// Plain-value overload that also passes optionalParams_ on, selecting the base constructor
		/// with the trailing AsnOptionalParameters argument.
		/// </summary>
		public AsnGetLocationInformationResult (string u8sLocationID_, 
        long iCountryID_, 
        string u8sCountryCode_, 
        string u8sLocalPrefix_, 
        string u8sNationalPrefix_, 
        string u8sInternationalPrefix_, 
        string u8sLocalDialingRule_, 
        string u8sNationalDialingRule_, 
        string u8sInternationalDialingRule_, 
        string u8sCityCodeNoPrefix_, 
        string u8sVanityNumbers_,
		long iUseVanity_,
		string u8sAddressStreet_,
		string u8sAddressZIPCode_,
		string u8sAddressCity_,
		long iUseTkSystem_,
		string u8sTKLocalAccessCode_,
		string u8sTKLongDistanceAccessCode_,
		string u8sTKInternationalAccessCode_,
		string u8sTKPrivateAccessCode_,
		string u8sTKAnschlussNr_,
		long iTKMaxLenInternalNumbers_,
		UTF8StringList u8slistTKAkzListRemoveIn_,
		UTF8StringList u8slistTKAkzListRemoveOut_,
		UTF8StringList u8slistTKAkzListRemoveForwarding_,
		UTF8StringList u8slistTKDetectInternalRules_,
		UTF8StringList u8slistTKDetectExternalRules_,
		long iUseAdvancedLCR_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListIn_, 
		AsnNumberFormatRegExpressList numberFormatRegExpressListOut_,
		AsnNumberFormatRegExpressList numberFormatRegExpressListDial_,
		AsnProjectPinRuleList projectPINRules_, AsnOptionalParameters optionalParams_) : base(u8sLocationID_, iCountryID_, u8sCountryCode_, u8sLocalPrefix_, u8sNationalPrefix_, u8sInternationalPrefix_, u8sLocalDialingRule_, u8sNationalDialingRule_, u8sInternationalDialingRule_, u8sCityCodeNoPrefix_, u8sVanityNumbers_, iUseVanity_, u8sAddressStreet_, u8sAddressZIPCode_, u8sAddressCity_, iUseTkSystem_, u8sTKLocalAccessCode_, u8sTKLongDistanceAccessCode_, u8sTKInternationalAccessCode_, u8sTKPrivateAccessCode_, u8sTKAnschlussNr_, iTKMaxLenInternalNumbers_, u8slistTKAkzListRemoveIn_, u8slistTKAkzListRemoveOut_, u8slistTKAkzListRemoveForwarding_, u8slistTKDetectInternalRules_, u8slistTKDetectExternalRules_, iUseAdvancedLCR_, numberFormatRegExpressListIn_, numberFormatRegExpressListOut_, numberFormatRegExpressListDial_, projectPINRules_, optionalParams_)
		{

            // The key is set last so that it holds after construction finishes.
            SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
        }
    }
	
}
