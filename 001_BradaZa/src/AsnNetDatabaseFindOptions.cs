/*
 * Holds a set of search criteria (name, company, contact and address strings, custom field pairs,
 * limits, flags and an optional parameter block) and converts it to and from BER. Decode reads the
 * fifteen required elements in a fixed order, then an optional parameters sequence, then gathers
 * any trailing unknown elements into extElem1. Encode writes the same elements last to first, so
 * the bytes come out in the order Decode expects. Print writes the non-null fields as an indented
 * tree. Each constructor registers the same runtime key through SetKey, and Decode calls Init
 * first to clear any earlier state.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// A SEQUENCE type whose field order is fixed by the MatchElemTag calls in Decode and mirrored in
/// reverse in Encode; adding a field means changing both places consistently.
/// </summary>
public class AsnNetDatabaseFindOptions : Asn1Type
{
    /// <summary>
    /// The nine string fields from here to u8sEMail are all required: Decode throws if one is
    /// missing and Encode dereferences each without a null check.
    /// </summary>
    public Asn1UTF8String u8sFirstName;
    public Asn1UTF8String u8sLastName;
    public Asn1UTF8String u8sCompanyName;
    public Asn1UTF8String u8sCustomerID;
    public Asn1UTF8String u8sDepartment;
    public Asn1UTF8String u8sStreetAddress;
    public Asn1UTF8String u8sAreaCodeOrCity;
    public Asn1UTF8String u8sPhoneNo;
    public Asn1UTF8String u8sEMail;
    /// <summary>
    /// Decoded from a constructed element with the same tag class and number as the other list
    /// fields, so it is told apart only by its position in the sequence.
    /// </summary>
    public AsnStringPairList u8spairlistCustomFieldsValues;
    /// <summary>
    /// Required integer; Decode throws Asn1MissingRequiredException when it is absent, and Encode
    /// needs it non-null.
    /// </summary>
    public Asn1Integer iMaxNumEntries;
    public UTF8StringList u8slistDatabaseNames;
    public Asn1UTF8String u8sUsername;
    /// <summary>
    /// Required integer carried as an opaque value; this type only stores, encodes and prints it.
    /// </summary>
    public Asn1Integer iFlags;
    public Asn1Integer iDisplayNameFormat;
    /// <summary>
    /// The only optional root field: Encode and Print skip it when null, and Decode leaves it null
    /// when the next element does not carry its tag.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// Collects every element found after optionalParams; it is null unless Decode saw such
    /// elements or a caller set it.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null; a caller must fill all required fields before calling Encode, or
    /// Encode will dereference a null.
    /// </summary>
    public AsnNetDatabaseFindOptions()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Takes already built ASN.1 values and stores the references as given, without copying or
    /// checking for null.
    /// </summary>
    public AsnNetDatabaseFindOptions(Asn1UTF8String u8sFirstName_, Asn1UTF8String u8sLastName_, Asn1UTF8String u8sCompanyName_, Asn1UTF8String u8sCustomerID_, Asn1UTF8String u8sDepartment_, Asn1UTF8String u8sStreetAddress_, Asn1UTF8String u8sAreaCodeOrCity_, Asn1UTF8String u8sPhoneNo_, Asn1UTF8String u8sEMail_, AsnStringPairList u8spairlistCustomFieldsValues_, Asn1Integer iMaxNumEntries_, UTF8StringList u8slistDatabaseNames_, Asn1UTF8String u8sUsername_, Asn1Integer iFlags_, Asn1Integer iDisplayNameFormat_, AsnOptionalParameters optionalParams_)
    {
        u8sFirstName = u8sFirstName_;
        u8sLastName = u8sLastName_;
        u8sCompanyName = u8sCompanyName_;
        u8sCustomerID = u8sCustomerID_;
        u8sDepartment = u8sDepartment_;
        u8sStreetAddress = u8sStreetAddress_;
        u8sAreaCodeOrCity = u8sAreaCodeOrCity_;
        u8sPhoneNo = u8sPhoneNo_;
        u8sEMail = u8sEMail_;
        u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
        this.iMaxNumEntries = iMaxNumEntries_;
        u8slistDatabaseNames = u8slistDatabaseNames_;
        u8sUsername = u8sUsername_;
        this.iFlags = iFlags_;
        this.iDisplayNameFormat = iDisplayNameFormat_;
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Same as the constructor above but without optionalParams, which therefore stays null and is
    /// left out of the encoding.
    /// </summary>
    public AsnNetDatabaseFindOptions(Asn1UTF8String u8sFirstName_, Asn1UTF8String u8sLastName_, Asn1UTF8String u8sCompanyName_,
        Asn1UTF8String u8sCustomerID_, Asn1UTF8String u8sDepartment_, Asn1UTF8String u8sStreetAddress_, Asn1UTF8String u8sAreaCodeOrCity_,
        Asn1UTF8String u8sPhoneNo_, Asn1UTF8String u8sEMail_, AsnStringPairList u8spairlistCustomFieldsValues_,
        Asn1Integer iMaxNumEntries_, UTF8StringList u8slistDatabaseNames_, Asn1UTF8String u8sUsername_,
        Asn1Integer iFlags_, Asn1Integer iDisplayNameFormat_)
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
        this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

   /// <summary>
   /// Wraps each plain string in a new Asn1UTF8String and each long in a new Asn1Integer; the two
   /// list arguments and optionalParams are stored as given.
   /// </summary>
   public AsnNetDatabaseFindOptions(String u8sFirstName_, String u8sLastName_, String u8sCompanyName_, String u8sCustomerID_, String u8sDepartment_, String u8sStreetAddress_, String u8sAreaCodeOrCity_, String u8sPhoneNo_, String u8sEMail_, AsnStringPairList u8spairlistCustomFieldsValues_, long iMaxNumEntries_, UTF8StringList u8slistDatabaseNames_, String u8sUsername_, long iFlags_, long iDisplayNameFormat_, AsnOptionalParameters optionalParams_)
    {
        u8sFirstName = new Asn1UTF8String(u8sFirstName_);
        u8sLastName = new Asn1UTF8String(u8sLastName_);    
        u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
        u8sCustomerID = new Asn1UTF8String(u8sCustomerID_);
        u8sDepartment = new Asn1UTF8String(u8sDepartment_);
        u8sStreetAddress = new Asn1UTF8String(u8sStreetAddress_);
        u8sAreaCodeOrCity = new Asn1UTF8String(u8sAreaCodeOrCity_);
        u8sPhoneNo = new Asn1UTF8String(u8sPhoneNo_);
        u8sEMail = new Asn1UTF8String(u8sEMail_);
        u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
        this.iMaxNumEntries = new Asn1Integer (iMaxNumEntries_);
        u8slistDatabaseNames = u8slistDatabaseNames_;
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        this.iFlags = new Asn1Integer(iFlags_);
        this.iDisplayNameFormat = new Asn1Integer(iDisplayNameFormat_);
        this.optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

   /// <summary>
   /// String and long variant without optionalParams, which stays null so Encode and Print skip it.
   /// </summary>
   public AsnNetDatabaseFindOptions(String u8sFirstName_, String u8sLastName_, String u8sCompanyName_, String u8sCustomerID_, String u8sDepartment_, String u8sStreetAddress_, String u8sAreaCodeOrCity_, String u8sPhoneNo_, String u8sEMail_, AsnStringPairList u8spairlistCustomFieldsValues_, long iMaxNumEntries_, UTF8StringList u8slistDatabaseNames_, String u8sUsername_, long iFlags_, long iDisplayNameFormat_)
    {
        u8sFirstName = new Asn1UTF8String(u8sFirstName_);
        u8sLastName = new Asn1UTF8String(u8sLastName_);    
        u8sCompanyName = new Asn1UTF8String(u8sCompanyName_);
        u8sCustomerID = new Asn1UTF8String(u8sCustomerID_);
        u8sDepartment = new Asn1UTF8String(u8sDepartment_);
        u8sStreetAddress = new Asn1UTF8String(u8sStreetAddress_);
        u8sAreaCodeOrCity = new Asn1UTF8String(u8sAreaCodeOrCity_);
        u8sPhoneNo = new Asn1UTF8String(u8sPhoneNo_);
        u8sEMail = new Asn1UTF8String(u8sEMail_);
        u8spairlistCustomFieldsValues = u8spairlistCustomFieldsValues_;
        this.iMaxNumEntries = new Asn1Integer (iMaxNumEntries_);
        u8slistDatabaseNames = u8slistDatabaseNames_;
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        this.iFlags = new Asn1Integer(iFlags_);
        this.iDisplayNameFormat = new Asn1Integer(iDisplayNameFormat_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Resets every field to null, including extElem1, so values from an earlier Decode on the same
    /// object cannot survive a partial new decode.
    /// </summary>
    public void Init()
    {
        u8sFirstName = null;
        u8sLastName = null;
        u8sCompanyName = null;
        u8sCustomerID = null;
        u8sDepartment = null;
        u8sStreetAddress = null;
        u8sAreaCodeOrCity = null;
        u8sPhoneNo = null;
        u8sEMail = null;
        u8spairlistCustomFieldsValues = null;
        iMaxNumEntries = null;
        u8slistDatabaseNames = null;
        u8sUsername = null;
        iFlags = null;
        iDisplayNameFormat = null;
        optionalParams = null;
        extElem1 = null;
    }

    /// <summary>
    /// Reads the elements in declaration order; each required element must appear where expected or
    /// Asn1MissingRequiredException is thrown with nothing further read.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging the SEQUENCE tag is matched here and its length read; otherwise
        // the caller has already consumed the tag and passes the length in.
        int sqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Must run before any element is read, since the optional fields are only assigned when
        // present.
        Init();

        // The context tracks how much of the sqlen bytes has been consumed, which is what Expired
        // later tests to find the end of the sequence.
        Asn1BerDecodeContext startContext = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, sqlen);
        IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();
        // Each check matches the tag of the element expected next and, on success, puts its length
        // into lenHolder for the Decode call that follows; 12 here matches the tag used for every
        // UTF8 string field.
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sFirstName = new Asn1UTF8String();
          u8sFirstName.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sLastName = new Asn1UTF8String();
          u8sLastName.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sCompanyName = new Asn1UTF8String();
          u8sCompanyName.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sCustomerID = new Asn1UTF8String();
          u8sCustomerID.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sDepartment = new Asn1UTF8String();
          u8sDepartment.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sStreetAddress = new Asn1UTF8String();
          u8sStreetAddress.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sAreaCodeOrCity = new Asn1UTF8String();
          u8sAreaCodeOrCity.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sPhoneNo = new Asn1UTF8String();
          u8sPhoneNo.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sEMail = new Asn1UTF8String();
          u8sEMail.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        // Tag form 32 with number 16 marks a constructed sequence; the same test is used for both
        // list fields and for optionalParams.
        if (startContext.MatchElemTag(0, 32, 16, lenHolder, false))
        { 
          u8spairlistCustomFieldsValues = new AsnStringPairList();
          u8spairlistCustomFieldsValues.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        // Number 2 is the tag used for all three integer fields.
        if (startContext.MatchElemTag(0, 0, 2, lenHolder, false))
        { 
          iMaxNumEntries = new Asn1Integer();
          iMaxNumEntries.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 32, 16, lenHolder, false))
        { 
          u8slistDatabaseNames = new UTF8StringList();
          u8slistDatabaseNames.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 12, lenHolder, false))
        { 
          u8sUsername = new Asn1UTF8String();
          u8sUsername.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 2, lenHolder, false))
        { 
          iFlags = new Asn1Integer();
          iFlags.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
        if (startContext.MatchElemTag(0, 0, 2, lenHolder, false))
        { 
          iDisplayNameFormat = new Asn1Integer();
          iDisplayNameFormat.Decode(buffer, true, lenHolder.mValue);
        }
        else
             throw new Asn1MissingRequiredException(buffer);
		// No else branch: if the next element is not a sequence, optionalParams stays null from
		// Init and reading goes on to the extension check.
		if (startContext.MatchElemTag(0, 32, 16, lenHolder, false))
        { 
          optionalParams = new AsnOptionalParameters();
          optionalParams.Decode(buffer, true, lenHolder.mValue);
        }

        // Bytes left after the known elements are either extensions or a misplaced root element.
        if (!startContext.Expired())
        {
          Asn1Tag tag = buffer.PeekTag();

          // A leftover element with the tag of a UTF8 string, sequence or integer is rejected as
          // out of order instead of being taken as an extension.
          if (tag.Equals(0, 0, 12) || tag.Equals(0, 32, 16) || tag.Equals(0, 0, 2))
          {
                throw new Asn1SeqOrderException();
          }

          // Otherwise every remaining element, whatever its tag, is decoded into the open
          // extension until the sequence length is used up.
          extElem1 = new Asn1OpenExt();

          // Loops on Expired rather than on a count, so any number of extension elements is
          // accepted.
          while (!startContext.Expired())
          {
            extElem1.DecodeComponent(buffer);
          }
        }
        else
            extElem1 = null;

        // When the sequence length was read as the value -9999, the contents end with an
        // end-of-contents tag instead of a byte count, so that tag is matched here to leave the
        // buffer after the sequence.
        if (explicitTagging && sqlen == -9999)
        {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the number of bytes written; each element's Encode returns its own length, and these
    /// are summed to build the sequence length.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLen = 0;
        int encodedLen;

        // Extensions are written first because the buffer is filled last to first, which puts them
        // at the end of the encoded sequence, after optionalParams, as Decode reads them; false
        // keeps them as raw components with no added tag.
        if (extElem1 != null)
        {
          encodedLen = extElem1.Encode(buffer, false);
          totalEncodedLen += encodedLen;
        }

		// Skipped when null, so a value from a constructor without optionalParams encodes with no
		// trailing parameter sequence.
		if (optionalParams != null)
	    {
          encodedLen = optionalParams.Encode(buffer, true);
          totalEncodedLen += encodedLen;
		}

        // From here down every required field is encoded with its own tag, with no null check, in
        // the reverse of Decode's order; a null required field causes a NullReferenceException at
        // this point.
        encodedLen = iDisplayNameFormat.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iFlags.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sUsername.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8slistDatabaseNames.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = iMaxNumEntries.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8spairlistCustomFieldsValues.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sEMail.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sPhoneNo.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sAreaCodeOrCity.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sStreetAddress.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sDepartment.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCustomerID.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sCompanyName.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sLastName.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        encodedLen = u8sFirstName.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        // The SEQUENCE tag and length can only be written after the contents, since the length is
        // the sum found above. For example, 40 bytes of contents with a one-byte tag and a
        // one-byte length give a returned total of 42.
        if (explicitTagging)
        {
            totalEncodedLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE,
                totalEncodedLen);
        }
        // Without explicit tagging this is the length of the contents alone, and the caller adds
        // its own tag and length.
        return totalEncodedLen;
    }

    /// <summary>
    /// Writes the name and an opening brace at the given level, each present field one level
    /// deeper, then a closing brace at the starting level.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        // Null fields are left out rather than printed as empty, so a freshly built or partly
        // decoded object prints only what it holds.
        if (u8sFirstName != null)
            u8sFirstName.Print(_out, "u8sFirstName", _level + 1);
        if (u8sLastName != null)
            u8sLastName.Print(_out, "u8sLastName", _level + 1);
        if (u8sCompanyName != null)
            u8sCompanyName.Print(_out, "u8sCompanyName", _level + 1);
        if (u8sCustomerID != null)
            u8sCustomerID.Print(_out, "u8sCustomerID", _level + 1);
        if (u8sDepartment != null)
            u8sDepartment.Print(_out, "u8sDepartment", _level + 1);
        if (u8sStreetAddress != null)
            u8sStreetAddress.Print(_out, "u8sStreetAddress", _level + 1);
        if (u8sAreaCodeOrCity != null)
            u8sAreaCodeOrCity.Print(_out, "u8sAreaCodeOrCity", _level + 1);
        if (u8sPhoneNo != null)
            u8sPhoneNo.Print(_out, "u8sPhoneNo", _level + 1);
        if (u8sEMail != null)
            u8sEMail.Print(_out, "u8sEMail", _level + 1);
        if (u8spairlistCustomFieldsValues != null)
            u8spairlistCustomFieldsValues.Print(_out, "u8spairlistCustomFieldsValues", _level + 1);
        if (iMaxNumEntries != null)
            iMaxNumEntries.Print(_out, "iMaxNumEntries", _level + 1);
        if (u8slistDatabaseNames != null)
            u8slistDatabaseNames.Print(_out, "u8slistDatabaseNames", _level + 1);
        if (u8sUsername != null)
            u8sUsername.Print(_out, "u8sUsername", _level + 1);
        if (iFlags != null)
            iFlags.Print(_out, "iFlags", _level + 1);
        if (iDisplayNameFormat != null)
            iDisplayNameFormat.Print(_out, "iDisplayNameFormat", _level + 1);
		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);

        // Closes the block at the same indent as the opening line, so nested Print calls line up.
        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
