/*
 * Holds fifteen required values and two optional ones as an ASN.1 SEQUENCE, and converts it to and
 * from BER. Decode first clears every field through Init, then reads the elements in one fixed
 * order, building a new runtime object per field and throwing when a required one is missing; any
 * unknown trailing elements are kept in extElem1. Encode walks the same fields in reverse and,
 * when tagging explicitly, adds the SEQUENCE tag and total length last, so the header ends up
 * ahead of the content. Print writes the non-null fields as an indented tree.
 */
namespace BradaZa
{
    /// <summary>
    /// Keeps this class out of COM type exposure; only managed callers see it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	 public class AsnNetDatabaseFindOptions : Com.Garlabex.Asn1.Runtime.Asn1Type {
	  /// <summary>
	  /// Nine of the fields are UTF8String elements (this one through u8sEMail, plus u8sUsername),
	  /// and Decode requires all of them. Their wire order is the declaration order, so reordering
	  /// these fields has no effect, but reordering the Decode or Encode steps changes the format.
	  /// </summary>
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFirstName;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLastName;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCompanyName;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCustomerID;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDepartment;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sStreetAddress;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAreaCodeOrCity;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNo;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEMail;
	  /// <summary>
	  /// A nested SEQUENCE-tagged list of string pairs. It is required on the wire, and
	  /// constructors store the caller's instance by reference rather than wrapping it.
	  /// </summary>
	  public AsnStringPairList u8spairlistCustomFieldsValues;
	  /// <summary>
	  /// One of the three required INTEGER elements, along with iFlags and iDisplayNameFormat.
	  /// Decode matches all three by the same universal INTEGER tag, so only position tells them
	  /// apart.
	  /// </summary>
	  public Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries;
	  public UTF8StringList u8slistDatabaseNames;
	  public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername;
	  public Com.Garlabex.Asn1.Runtime.Asn1Integer iFlags;
	  public Com.Garlabex.Asn1.Runtime.Asn1Integer iDisplayNameFormat;
	  /// <summary>
	  /// The only optional declared member. Encode omits it when null, and Decode sets it only if a
	  /// SEQUENCE element follows iDisplayNameFormat.
	  /// </summary>
	  public AsnOptionalParameters optionalParams;
	  /// <summary>
	  /// Collects any elements that follow the known ones during Decode, and is re-emitted as-is by
	  /// Encode. No constructor sets it, so a constructed object has none until one is assigned.
	  /// </summary>
	  public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	  /// <summary>
	  /// Leaves every field null, so the object must be decoded or fully filled in before Encode,
	  /// which dereferences each required field.
	  /// </summary>
	  public AsnNetDatabaseFindOptions() 
	  {
		// Every constructor ends with this same SetKey call, so a new constructor should keep it.
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);                             
	  }
	  /// <summary>
	  /// Stores the given runtime objects by reference, so later changes to them show up in this
	  /// object's encoding.
	  /// </summary>
	  public AsnNetDatabaseFindOptions
	  (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFirstName_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLastName_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCompanyName_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCustomerID_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDepartment_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sStreetAddress_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAreaCodeOrCity_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNo_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEMail_,AsnStringPairList u8spairlistCustomFieldsValues_,
Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries_,UTF8StringList u8slistDatabaseNames_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername_,Com.Garlabex.Asn1.Runtime.Asn1Integer iFlags_,
Com.Garlabex.Asn1.Runtime.Asn1Integer iDisplayNameFormat_,AsnOptionalParameters optionalParams_ ) 
	  {
		this.u8sFirstName = u8sFirstName_;
		this.u8sLastName = u8sLastName_;
		this.u8sCompanyName = u8sCompanyName_;
		this.u8sCustomerID = u8sCustomerID_;
		this.u8sDepartment = u8sDepartment_;
		this.u8sStreetAddress = u8sStreetAddress_;
		this.u8sAreaCodeOrCity = u8sAreaCodeOrCity_;
		this.u8sPhoneNo = u8sPhoneNo_;
		this.u8sEMail = u8sEMail_;
		this.u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
		this.iMaxNumEntries = iMaxNumEntries_;
		this.u8slistDatabaseNames = u8slistDatabaseNames_;
		this.u8sUsername = u8sUsername_;
		this.iFlags = iFlags_;
		this.iDisplayNameFormat = iDisplayNameFormat_;
		this.optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	  }
	  /// <summary>
	  /// Same as the constructor above, but without optionalParams; that field stays null, so
	  /// Encode leaves it out.
	  /// </summary>
	  public AsnNetDatabaseFindOptions
	  (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sFirstName_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLastName_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCompanyName_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCustomerID_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sDepartment_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sStreetAddress_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sAreaCodeOrCity_,Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sPhoneNo_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEMail_,AsnStringPairList u8spairlistCustomFieldsValues_,
Com.Garlabex.Asn1.Runtime.Asn1Integer iMaxNumEntries_,UTF8StringList u8slistDatabaseNames_,
Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUsername_,Com.Garlabex.Asn1.Runtime.Asn1Integer iFlags_,
Com.Garlabex.Asn1.Runtime.Asn1Integer iDisplayNameFormat_ ) 
	  {
		this.u8sFirstName = u8sFirstName_;
		this.u8sLastName = u8sLastName_;
		this.u8sCompanyName = u8sCompanyName_;
		this.u8sCustomerID = u8sCustomerID_;
		this.u8sDepartment = u8sDepartment_;
		this.u8sStreetAddress = u8sStreetAddress_;
		this.u8sAreaCodeOrCity = u8sAreaCodeOrCity_;
		this.u8sPhoneNo = u8sPhoneNo_;
		this.u8sEMail = u8sEMail_;
		this.u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
		this.iMaxNumEntries = iMaxNumEntries_;
		this.u8slistDatabaseNames = u8slistDatabaseNames_;
		this.u8sUsername = u8sUsername_;
		this.iFlags = iFlags_;
		this.iDisplayNameFormat = iDisplayNameFormat_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	  }
	  /// <summary>
	  /// Wraps each string and long in a new UTF8String or Integer object. The two list arguments
	  /// and optionalParams are stored as passed.
	  /// </summary>
	  public AsnNetDatabaseFindOptions
	  (string u8sFirstName_,string u8sLastName_,string u8sCompanyName_,string u8sCustomerID_,string u8sDepartment_,
string u8sStreetAddress_,string u8sAreaCodeOrCity_,string u8sPhoneNo_,string u8sEMail_,AsnStringPairList u8spairlistCustomFieldsValues_,
long iMaxNumEntries_,UTF8StringList u8slistDatabaseNames_,string u8sUsername_,long iFlags_,
long iDisplayNameFormat_,AsnOptionalParameters optionalParams_ ) 
	  {
		this.u8sFirstName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sFirstName_);
		this.u8sLastName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLastName_);
		this.u8sCompanyName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCompanyName_);
		this.u8sCustomerID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCustomerID_);
		this.u8sDepartment = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDepartment_);
		this.u8sStreetAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sStreetAddress_);
		this.u8sAreaCodeOrCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAreaCodeOrCity_);
		this.u8sPhoneNo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneNo_);
		this.u8sEMail = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEMail_);
		this.u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
		this.iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxNumEntries_);
		this.u8slistDatabaseNames = u8slistDatabaseNames_;
		this.u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUsername_);
		this.iFlags = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFlags_);
		this.iDisplayNameFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisplayNameFormat_);
		this.optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	  }
	  /// <summary>
	  /// String-and-long form without optionalParams, which stays null. For example, passing 50 for
	  /// iMaxNumEntries_ stores an Asn1Integer holding 50.
	  /// </summary>
	  public AsnNetDatabaseFindOptions
	  (string u8sFirstName_,string u8sLastName_,string u8sCompanyName_,string u8sCustomerID_,string u8sDepartment_,
string u8sStreetAddress_,string u8sAreaCodeOrCity_,string u8sPhoneNo_,string u8sEMail_,AsnStringPairList u8spairlistCustomFieldsValues_,
long iMaxNumEntries_,UTF8StringList u8slistDatabaseNames_,string u8sUsername_,long iFlags_,
long iDisplayNameFormat_ ) 
	  {
		this.u8sFirstName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sFirstName_);
		this.u8sLastName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sLastName_);
		this.u8sCompanyName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCompanyName_);
		this.u8sCustomerID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCustomerID_);
		this.u8sDepartment = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sDepartment_);
		this.u8sStreetAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sStreetAddress_);
		this.u8sAreaCodeOrCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sAreaCodeOrCity_);
		this.u8sPhoneNo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sPhoneNo_);
		this.u8sEMail = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEMail_);
		this.u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
		this.iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iMaxNumEntries_);
		this.u8slistDatabaseNames = u8slistDatabaseNames_;
		this.u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUsername_);
		this.iFlags = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iFlags_);
		this.iDisplayNameFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iDisplayNameFormat_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	  }

	  /// <summary>
	  /// Resets all seventeen fields to null. Decode calls it first so that nothing from an earlier
	  /// decode survives when an element is absent; optionalParams and extElem1 rely on this.
	  /// </summary>
	  public void Init() {
		u8sFirstName=null;
		u8sLastName=null;
		u8sCompanyName=null;
		u8sCustomerID=null;
		u8sDepartment=null;
		u8sStreetAddress=null;
		u8sAreaCodeOrCity=null;
		u8sPhoneNo=null;
		u8sEMail=null;
		u8spairlistCustomFieldsValues=null;
		iMaxNumEntries=null;
		u8slistDatabaseNames=null;
		u8sUsername=null;
		iFlags=null;
		iDisplayNameFormat=null;
		optionalParams=null;
		extElem1=null;
	  }

	  /// <summary>
	  /// Reads the sequence content through a decode context limited to len. Each required element
	  /// is tag-checked in turn, and a wrong or missing tag raises Asn1MissingRequiredException,
	  /// which stops decoding. With implicit tagging, the caller has already consumed the tag and
	  /// supplies the length.
	  /// </summary>
	  public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	  {
		// With explicit tagging, the outer SEQUENCE tag is matched here and its content length
		// comes back. A result of -9999 is handled at the end by consuming an EOC tag.
		int len = explicitTagging ? MatchTag(buffer,Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		// The context tracks how much of len has been consumed, so MatchElemTag and Expired only
		// see this sequence's content, not bytes after it.
		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, len);
		// Receives the element length found by each MatchElemTag call, which is then passed on to
		// that field's Decode.
		Com.Garlabex.Asn1.Runtime.IntHolder bytesDecoded = new Com.Garlabex.Asn1.Runtime.IntHolder();
		// Tag (0,0,12) is the universal primitive UTF8String tag. The nine string fields before
		// the list all need this same tag, so a missing middle string causes a later field's value
		// to be read in the wrong slot, or an exception when a non-string tag arrives early.
		bool mtag0 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag0)
		{
		  u8sFirstName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sFirstName.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag1 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag1)
		{
		  u8sLastName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sLastName.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag2 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag2)
		{
		  u8sCompanyName = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sCompanyName.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag3 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag3)
		{
		  u8sCustomerID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sCustomerID.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag4 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag4)
		{
		  u8sDepartment = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sDepartment.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag5 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag5)
		{
		  u8sStreetAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sStreetAddress.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag6 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag6)
		{
		  u8sAreaCodeOrCity = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sAreaCodeOrCity.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag7 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag7)
		{
		  u8sPhoneNo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sPhoneNo.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag8 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag8)
		{
		  u8sEMail = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sEMail.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		// Tag (0,32,16) is the universal constructed SEQUENCE tag, used here for the string-pair
		// list.
		bool mtag9 = context.MatchElemTag(0,32,16, bytesDecoded, false);
		if (mtag9)
		{
		  u8spairlistCustomFieldsValues = new AsnStringPairList();
		  u8spairlistCustomFieldsValues.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		// Tag (0,0,2) is the universal INTEGER tag.
		bool mtag10 = context.MatchElemTag(0,0,2, bytesDecoded, false);
		if (mtag10)
		{
		  iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
		  iMaxNumEntries.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		// The database-name list is another constructed SEQUENCE.
		bool mtag11 = context.MatchElemTag(0,32,16, bytesDecoded, false);
		if (mtag11)
		{
		  u8slistDatabaseNames = new UTF8StringList();
		  u8slistDatabaseNames.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag12 = context.MatchElemTag(0,0,12, bytesDecoded, false);
		if (mtag12)
		{
		  u8sUsername = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
		  u8sUsername.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag13 = context.MatchElemTag(0,0,2, bytesDecoded, false);
		if (mtag13)
		{
		  iFlags = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
		  iFlags.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		bool mtag14 = context.MatchElemTag(0,0,2, bytesDecoded, false);
		if (mtag14)
		{
		  iDisplayNameFormat = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
		  iDisplayNameFormat.Decode(buffer,true,bytesDecoded.mValue);
		}
		else
		  throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		// optionalParams is the only element whose absence does not throw; it simply stays null
		// from Init.
		bool mtag15 = context.MatchElemTag(0,32,16, bytesDecoded, false);
		if (mtag15)
		{
		  optionalParams = new AsnOptionalParameters();
		  optionalParams.Decode(buffer,true,bytesDecoded.mValue);
		}
		// Handles content left after the known elements. For example, a trailing BOOLEAN element
		// is collected into extElem1, while a trailing extra INTEGER throws.
		if (!context.Expired())
		{
		  Com.Garlabex.Asn1.Runtime.Asn1Tag tagret0 = buffer.PeekTag();
		  // If the next tag is one the known fields use, the element is treated as out of order,
		  // so Asn1SeqOrderException is thrown instead of absorbing it as an extension.
		  if (tagret0.Equals(0,0,12) || tagret0.Equals(0,32,16) || tagret0.Equals(0,0,2))
			throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
		  extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
		  // Keeps reading components into the same open extension until the context's length is
		  // used up, so several unknown elements end up in one extElem1.
		  while(!context.Expired())
		  {
			extElem1.DecodeComponent(buffer);
		  }
		}
		else
		  extElem1 = null;

		// This path is taken only when the explicit SEQUENCE used indefinite length. The closing
		// EOC marker then belongs to this type and must be consumed here, or the caller's next
		// read would start on it.
		if (explicitTagging && len == -9999)
		  MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	  }

	  /// <summary>
	  /// Returns the number of bytes written, including the SEQUENCE header when explicitTagging is
	  /// true. Every required field must be non-null; only extElem1 and optionalParams are skipped
	  /// when null.
	  /// </summary>
	  public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	  {
		int totalBytes = 0, bytes;

		// Fields are written last to first and the header after them, because the header needs the
		// content length summed in totalBytes. This only yields correct BER if the buffer places
		// each write in front of the previous one. extElem1 goes in untagged, since its stored
		// components carry their own tags.
		if (extElem1 != null) {
		  bytes = extElem1.Encode(buffer,false);
		  totalBytes += bytes;
		}
		if (optionalParams != null) {
		  // Each member is encoded with its own tag because Decode expects a universal tag on
		  // every element.
		  bytes = optionalParams.Encode(buffer,true);
		  totalBytes += bytes;
		}
		bytes = iDisplayNameFormat.Encode(buffer,true);
		totalBytes += bytes;
		bytes = iFlags.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sUsername.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8slistDatabaseNames.Encode(buffer,true);
		totalBytes += bytes;
		bytes = iMaxNumEntries.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8spairlistCustomFieldsValues.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sEMail.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sPhoneNo.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sAreaCodeOrCity.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sStreetAddress.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sDepartment.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sCustomerID.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sCompanyName.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sLastName.Encode(buffer,true);
		totalBytes += bytes;
		bytes = u8sFirstName.Encode(buffer,true);
		totalBytes += bytes;

		// For example, if the fields total 120 bytes, this adds the SEQUENCE tag and a length of
		// 120, and returns 120 plus the header size. With implicit tagging, the caller writes the
		// tag.
		if (explicitTagging) {
		  totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	  }

	  /// <summary>
	  /// Writes the variable name and an opening brace at _level, each set field one level deeper
	  /// under its field name, then a closing brace. Null fields are skipped, so an object fresh
	  /// from the default constructor prints only the two brace lines.
	  /// </summary>
	  public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sFirstName != null) {
		  u8sFirstName.Print(_out,"u8sFirstName",_level+1);
		}
		if (u8sLastName != null) {
		  u8sLastName.Print(_out,"u8sLastName",_level+1);
		}
		if (u8sCompanyName != null) {
		  u8sCompanyName.Print(_out,"u8sCompanyName",_level+1);
		}
		if (u8sCustomerID != null) {
		  u8sCustomerID.Print(_out,"u8sCustomerID",_level+1);
		}
		if (u8sDepartment != null) {
		  u8sDepartment.Print(_out,"u8sDepartment",_level+1);
		}
		if (u8sStreetAddress != null) {
		  u8sStreetAddress.Print(_out,"u8sStreetAddress",_level+1);
		}
		if (u8sAreaCodeOrCity != null) {
		  u8sAreaCodeOrCity.Print(_out,"u8sAreaCodeOrCity",_level+1);
		}
		if (u8sPhoneNo != null) {
		  u8sPhoneNo.Print(_out,"u8sPhoneNo",_level+1);
		}
		if (u8sEMail != null) {
		  u8sEMail.Print(_out,"u8sEMail",_level+1);
		}
		if (u8spairlistCustomFieldsValues != null) {
		  u8spairlistCustomFieldsValues.Print(_out,"u8spairlistCustomFieldsValues",_level+1);
		}
		if (iMaxNumEntries != null) {
		  iMaxNumEntries.Print(_out,"iMaxNumEntries",_level+1);
		}
		if (u8slistDatabaseNames != null) {
		  u8slistDatabaseNames.Print(_out,"u8slistDatabaseNames",_level+1);
		}
		if (u8sUsername != null) {
		  u8sUsername.Print(_out,"u8sUsername",_level+1);
		}
		if (iFlags != null) {
		  iFlags.Print(_out,"iFlags",_level+1);
		}
		if (iDisplayNameFormat != null) {
		  iDisplayNameFormat.Print(_out,"iDisplayNameFormat",_level+1);
		}
		if (optionalParams != null) {
		  optionalParams.Print(_out,"optionalParams",_level+1);
		}
		// extElem1 prints last, matching its place after all known elements on the wire.
		if (extElem1 != null) {
		  extElem1.Print(_out,"extElem1",_level+1);
		}
		// Uses the same indent as the opening line, so nested sequences line up when printed
		// inside a parent.
		Indent(_out, _level);
		_out.WriteLine("}");
	  }

	}
}
