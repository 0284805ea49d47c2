/*
 * Defines BER encoders and decoders for four ASN.1 types: a search-option SEQUENCE, an enumerated
 * authentication mode, a phone-book SEQUENCE and a SEQUENCE OF phone books. Each SEQUENCE decodes
 * its required fields strictly in declared order and throws when one is missing. Any trailing
 * elements are gathered into an open extension. Encoding walks the same fields backwards, because
 * the buffer receives each sequence's tag and length only after its content and must still end up
 * with them in front. The list type calls the phone-book Decode and Encode once per element, every
 * constructor calls SetKey with a shared _rtkey value, and Print writes an indented, nested text
 * dump.
 */
namespace BradaZa
{
////////////////////////////////////////////////////////////////////////////

using System;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// ComVisible(false) keeps this class out of the COM type library, as it does for the other three
/// classes below.
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnDatabaseFindOption : Asn1Type
{ // SEQUENCE 
    /// <summary>
    /// All eleven UTF8String fields and the two INTEGER fields are required: Decode throws when any
    /// is missing, and Encode calls each one with no null check, so every one must be set before
    /// encoding.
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
    public Asn1Integer iMaxNumEntries;
    public Asn1UTF8String u8sDatabaseName;
    public Asn1UTF8String u8sUsername;
    public Asn1Integer iFlags;
    /// <summary>
    /// Holds every element that follows iFlags in a decoded message; it is null when there are
    /// none, and Encode writes it only when it is non-null.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Leaves every field null, so the object must be filled in or passed to Decode before Encode
    /// is called.
    /// </summary>
    public AsnDatabaseFindOption() 
    { 
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// Stores the given wrapper objects by reference and leaves extElem1 null.
    /// </summary>
    public AsnDatabaseFindOption(Asn1UTF8String u8sFirstName_, Asn1UTF8String u8sLastName_, Asn1UTF8String u8sCompanyName_, Asn1UTF8String u8sCustomerID_, Asn1UTF8String u8sDepartment_, Asn1UTF8String u8sStreetAddress_, Asn1UTF8String u8sAreaCodeOrCity_,
        Asn1UTF8String u8sPhoneNo_, Asn1UTF8String u8sEMail_, Asn1Integer iMaxNumEntries_, Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sUsername_, Asn1Integer iFlags_)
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
        iMaxNumEntries = iMaxNumEntries_;
        u8sDatabaseName = u8sDatabaseName_;
        u8sUsername = u8sUsername_;
        iFlags = iFlags_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// Wraps each string in an Asn1UTF8String and each long in an Asn1Integer; extElem1 stays null.
    /// </summary>
    public AsnDatabaseFindOption(string u8sFirstName_, string u8sLastName_, string u8sCompanyName_, string u8sCustomerID_, string u8sDepartment_, string u8sStreetAddress_, string u8sAreaCodeOrCity_,
        string u8sPhoneNo_, string u8sEMail_, long iMaxNumEntries_, string u8sDatabaseName_, string u8sUsername_, long iFlags_)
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
        iMaxNumEntries = new Asn1Integer(iMaxNumEntries_);
        u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
        u8sUsername = new Asn1UTF8String(u8sUsername_);
        iFlags = new Asn1Integer(iFlags_);

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// Decode calls this first, so no value from an earlier decode survives into the new one, and
    /// extElem1 ends up null unless extensions are actually read.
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
        iMaxNumEntries = null; 
        u8sDatabaseName = null; 
        u8sUsername = null; 
        iFlags = null; 
        extElem1 = null; 
    } 

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging the outer SEQUENCE tag is read here and its length taken from it;
        // otherwise the caller supplies the content length of an already-consumed tag.
        int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // The context limits reads to this sequence's content, so that Expired reports when those
        // bytes are used up; lenHolder receives each element's length from MatchElemTag.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded); IntHolder lenHolder = new IntHolder(); 
        // Tag (0,0,12) is the universal UTF8String tag. Fields are matched strictly in this order,
        // and a mismatch throws Asn1MissingRequiredException, so reordering these lines changes
        // the accepted wire format.
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sFirstName = new Asn1UTF8String(); u8sFirstName.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sLastName = new Asn1UTF8String(); u8sLastName.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sCompanyName = new Asn1UTF8String(); u8sCompanyName.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sCustomerID = new Asn1UTF8String(); u8sCustomerID.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sDepartment = new Asn1UTF8String(); u8sDepartment.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sStreetAddress = new Asn1UTF8String(); u8sStreetAddress.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sAreaCodeOrCity = new Asn1UTF8String(); u8sAreaCodeOrCity.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sPhoneNo = new Asn1UTF8String(); u8sPhoneNo.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sEMail = new Asn1UTF8String(); u8sEMail.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        // Tag (0,0,2) is the universal INTEGER tag; iMaxNumEntries is the tenth element on the
        // wire, between u8sEMail and u8sDatabaseName.
        if (context.MatchElemTag(0,0,2,lenHolder,false)) { iMaxNumEntries = new Asn1Integer(); iMaxNumEntries.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sDatabaseName = new Asn1UTF8String(); u8sDatabaseName.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sUsername = new Asn1UTF8String(); u8sUsername.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,2,lenHolder,false)) { iFlags = new Asn1Integer(); iFlags.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        // Any content still left after the thirteen required fields is treated as extension data.
        if (!context.Expired()) 
        { 
            Asn1Tag tag = buffer.PeekTag();
            // A UTF8String or INTEGER at this point is rejected as out of order, since those are
            // the root fields' types. For example, a fourteenth UTF8String after iFlags throws
            // Asn1SeqOrderException instead of being kept as an extension.
            if (tag.Equals(0,0,12) || tag.Equals(0,0,2))
                throw new Asn1SeqOrderException(); 
            // All remaining elements are appended one by one to a single open extension until the
            // sequence's content is used up.
            extElem1 = new Asn1OpenExt(); 
            while (!context.Expired()) 
                extElem1.DecodeComponent(buffer); 
        } 
        else 
            extElem1 = null; 
        // When MatchTag returned -9999, the content is closed by an end-of-contents tag, which is
        // read here so that the buffer ends up past the whole sequence.
        if (explicitTagging && bytesDecoded == -9999) 
            MatchTag(buffer, Asn1Tag.EOC);
    } /* Decode() */ 

    /// <summary>
    /// Returns the total number of bytes written. Fields go in from last to first, and the tag and
    /// length go in last of all, because the length needs the finished content size.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int bytesEncoded = 0;
        // Extensions come last on the wire, so they are written first, and without an added tag.
        if (extElem1 != null) 
        { 
            int extElem1_size; 
            extElem1_size = extElem1.Encode(buffer, false); 
            bytesEncoded += extElem1_size; 
        } 
        int iFlags_size; 
        // Each field is written with its own tag and its size added to the running total; a null
        // field fails at its Encode call.
        iFlags_size = iFlags.Encode(buffer, true); 
        bytesEncoded += iFlags_size; 
        int u8sUsername_size; 
        u8sUsername_size = u8sUsername.Encode(buffer, true); 
        bytesEncoded += u8sUsername_size; 
        int u8sDatabaseName_size; 
        u8sDatabaseName_size = u8sDatabaseName.Encode(buffer, true); 
        bytesEncoded += u8sDatabaseName_size; 
        int iMaxNumEntries_size; 
        iMaxNumEntries_size = iMaxNumEntries.Encode(buffer, true); 
        bytesEncoded += iMaxNumEntries_size; 
        int u8sEMail_size; 
        u8sEMail_size = u8sEMail.Encode(buffer, true); 
        bytesEncoded += u8sEMail_size; 
        int u8sPhoneNo_size; 
        u8sPhoneNo_size = u8sPhoneNo.Encode(buffer, true); 
        bytesEncoded += u8sPhoneNo_size; 
        int u8sAreaCodeOrCity_size; 
        u8sAreaCodeOrCity_size = u8sAreaCodeOrCity.Encode(buffer, true); 
        bytesEncoded += u8sAreaCodeOrCity_size; 
        int u8sStreetAddress_size; 
        u8sStreetAddress_size = u8sStreetAddress.Encode(buffer, true); 
        bytesEncoded += u8sStreetAddress_size; 
        int u8sDepartment_size; 
        u8sDepartment_size = u8sDepartment.Encode(buffer, true); 
        bytesEncoded += u8sDepartment_size; 
        int u8sCustomerID_size; 
        u8sCustomerID_size = u8sCustomerID.Encode(buffer, true); 
        bytesEncoded += u8sCustomerID_size; 
        int u8sCompanyName_size; 
        u8sCompanyName_size = u8sCompanyName.Encode(buffer, true); 
        bytesEncoded += u8sCompanyName_size; 
        int u8sLastName_size; 
        u8sLastName_size = u8sLastName.Encode(buffer, true); 
        bytesEncoded += u8sLastName_size; 
        int u8sFirstName_size; 
        u8sFirstName_size = u8sFirstName.Encode(buffer, true); 
        bytesEncoded += u8sFirstName_size; 
        // Before this line bytesEncoded is the content length alone. For example, 40 bytes of
        // fields give a header that encodes length 40, and the returned value is 40 plus the
        // header's size.
        if (explicitTagging) { bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded); }
        return bytesEncoded;
    } /* Encode() */

    /// <summary>
    /// Prints the name and an opening brace at _level, then each non-null field at _level+1, then
    /// the closing brace; null fields are skipped, so a partly filled object still prints.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine (_varName+" {");
        if (u8sFirstName != null) u8sFirstName.Print (_out, "u8sFirstName", _level+1);
        if (u8sLastName != null) u8sLastName.Print (_out, "u8sLastName", _level+1);
        if (u8sCompanyName != null) u8sCompanyName.Print (_out, "u8sCompanyName", _level+1);
        if (u8sCustomerID != null) u8sCustomerID.Print (_out, "u8sCustomerID", _level+1);
        if (u8sDepartment != null) u8sDepartment.Print (_out, "u8sDepartment", _level+1);
        if (u8sStreetAddress != null) u8sStreetAddress.Print (_out, "u8sStreetAddress", _level+1);
        if (u8sAreaCodeOrCity != null) u8sAreaCodeOrCity.Print (_out, "u8sAreaCodeOrCity", _level+1);
        if (u8sPhoneNo != null) u8sPhoneNo.Print (_out, "u8sPhoneNo", _level+1);
        if (u8sEMail != null) u8sEMail.Print (_out, "u8sEMail", _level+1);
        if (iMaxNumEntries != null) iMaxNumEntries.Print (_out, "iMaxNumEntries", _level+1);
        if (u8sDatabaseName != null) u8sDatabaseName.Print (_out, "u8sDatabaseName", _level+1);
        if (u8sUsername != null) u8sUsername.Print (_out, "u8sUsername", _level+1);
        if (iFlags != null) iFlags.Print (_out, "iFlags", _level+1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level); _out.WriteLine ("}");
    } /* Print() */ 
} /* SEQUENCE */ 

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnDatabaseManagerAuthModeEnum : Asn1Enumerated
{
    /// <summary>
    /// The three named values 0, 1 and 2 are the same ones ToString turns into names.
    /// </summary>
    public const int eAuthImplicitWindows = 0; 
    public const int eAuthExplicitSQL = 1; 
    public const int eAuthExplicitWindows = 2; 


    public AsnDatabaseManagerAuthModeEnum() 
    { 
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
    } 

    /// <summary>
    /// Passes the number to the base enumerated type unchecked; a value outside 0 to 2 is kept and
    /// prints as UNDEFINED.
    /// </summary>
    public AsnDatabaseManagerAuthModeEnum(int value_) 
        : base(value_) 
    { 
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey); 
    } 

    /// <summary>
    /// Decoding is left entirely to the base enumerated type.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode(buffer, explicitTagging, implicitLength);
    } /* Decode() */ 

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Writes the content without a tag, then adds the ENUMERATED tag and length when explicit
        // tagging is requested, and returns the combined size.
        int bytesEncoded = base.Encode(buffer, false);
        if (explicitTagging) { bytesEncoded += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, bytesEncoded); }
        return bytesEncoded;
    } /* Encode () */
    
    public override string ToString()
    {
        // mValue is the integer held by the base enumerated type.
        int tmp = mValue;
    
        switch (tmp)
        {
        case 0 : return "eAuthImplicitWindows";
        case 1 : return "eAuthExplicitSQL";
        case 2 : return "eAuthExplicitWindows";
        // Any other value, for example 3 or -1, gives UNDEFINED rather than throwing.
        default : return "UNDEFINED";
        }
    }
    
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    { 
        // Prints one line in the form name = symbolic value, with no nested levels.
        Indent(_out, _level); _out.WriteLine(_varName+ " = "+ ToString()); 
    }
} /* ENUMERATED */

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnDBPhoneBook : Asn1Type
{ // SEQUENCE 
    /// <summary>
    /// All five fields up to errors are required by Decode and are encoded with no null check, so
    /// each must be set before Encode.
    /// </summary>
    public Asn1UTF8String u8sName;
    public Asn1UTF8String u8sInfo;
    public Asn1Integer iCapabilities;
    public Asn1Integer iType;
    public AsnRequestErrorList errors;
    /// <summary>
    /// Holds every element that follows errors in a decoded message; it is null when there are
    /// none.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnDBPhoneBook() 
    { 
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// Stores the given objects by reference; extElem1 stays null.
    /// </summary>
    public AsnDBPhoneBook(Asn1UTF8String u8sName_, Asn1UTF8String u8sInfo_, Asn1Integer iCapabilities_, Asn1Integer iType_, AsnRequestErrorList errors_)
    {
        u8sName = u8sName_;
        u8sInfo = u8sInfo_;
        iCapabilities = iCapabilities_;
        iType = iType_;
        errors = errors_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// The strings and longs are wrapped in new ASN.1 objects, while errors is stored as given,
    /// without wrapping.
    /// </summary>
    public AsnDBPhoneBook(string u8sName_, string u8sInfo_, long iCapabilities_, long iType_, AsnRequestErrorList errors_)
    {
        u8sName = new Asn1UTF8String(u8sName_);
        u8sInfo = new Asn1UTF8String(u8sInfo_);
        iCapabilities = new Asn1Integer(iCapabilities_);
        iType = new Asn1Integer(iType_);
        errors = errors_;

        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    } 

    /// <summary>
    /// Resets all six fields, extElem1 included, before each decode.
    /// </summary>
    public void Init() 
    { 
        u8sName = null; 
        u8sInfo = null; 
        iCapabilities = null; 
        iType = null; 
        errors = null; 
        extElem1 = null; 
    } 

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded); IntHolder lenHolder = new IntHolder(); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sName = new Asn1UTF8String(); u8sName.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,12,lenHolder,false)) { u8sInfo = new Asn1UTF8String(); u8sInfo.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,2,lenHolder,false)) { iCapabilities = new Asn1Integer(); iCapabilities.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (context.MatchElemTag(0,0,2,lenHolder,false)) { iType = new Asn1Integer(); iType.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        // Tag (0,32,16) is the universal constructed SEQUENCE tag; the matched length is passed to
        // AsnRequestErrorList's own Decode.
        if (context.MatchElemTag(0,32,16,lenHolder,false)) { errors = new AsnRequestErrorList(); errors.Decode(buffer,true,lenHolder.mValue); } else throw new Asn1MissingRequiredException(buffer); 
        if (!context.Expired()) 
        { 
            Asn1Tag tag = buffer.PeekTag();
            // The out-of-order check here also covers the SEQUENCE tag, because errors uses it. A
            // second error list after errors is therefore rejected, not kept as an extension.
            if (tag.Equals(0,0,12) || tag.Equals(0,0,2) || tag.Equals(0,32,16))
                throw new Asn1SeqOrderException(); 
            extElem1 = new Asn1OpenExt(); 
            while (!context.Expired()) 
                extElem1.DecodeComponent(buffer); 
        } 
        else 
            extElem1 = null; 
        // Reads the closing end-of-contents tag when MatchTag returned -9999, the same as in
        // AsnDatabaseFindOption.Decode.
        if (explicitTagging && bytesDecoded == -9999) 
            MatchTag(buffer, Asn1Tag.EOC);
    } /* Decode() */ 

    /// <summary>
    /// Writes extElem1 (if present), then errors, iType, iCapabilities, u8sInfo and u8sName, which
    /// is the reverse of the decode order, so that the finished buffer reads in forward order.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int bytesEncoded = 0;
        if (extElem1 != null) 
        { 
            int extElem1_size; 
            extElem1_size = extElem1.Encode(buffer, false); 
            bytesEncoded += extElem1_size; 
        } 
        int errors_size; 
        errors_size = errors.Encode(buffer, true); 
        bytesEncoded += errors_size; 
        int iType_size; 
        iType_size = iType.Encode(buffer, true); 
        bytesEncoded += iType_size; 
        int iCapabilities_size; 
        iCapabilities_size = iCapabilities.Encode(buffer, true); 
        bytesEncoded += iCapabilities_size; 
        int u8sInfo_size; 
        u8sInfo_size = u8sInfo.Encode(buffer, true); 
        bytesEncoded += u8sInfo_size; 
        int u8sName_size; 
        u8sName_size = u8sName.Encode(buffer, true); 
        bytesEncoded += u8sName_size; 
        // Adds the SEQUENCE header around the content only when explicit tagging is requested; the
        // returned count includes that header.
        if (explicitTagging) { bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded); }
        return bytesEncoded;
    } /* Encode() */

    /// <summary>
    /// Prints nested blocks the same way AsnDatabaseFindOption.Print does; errors is printed
    /// through its own Print at one level deeper.
    /// </summary>
    public override void Print (System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine (_varName+" {");
        if (u8sName != null) u8sName.Print (_out, "u8sName", _level+1);
        if (u8sInfo != null) u8sInfo.Print (_out, "u8sInfo", _level+1);
        if (iCapabilities != null) iCapabilities.Print (_out, "iCapabilities", _level+1);
        if (iType != null) iType.Print (_out, "iType", _level+1);
        if (errors != null) errors.Print (_out, "errors", _level+1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);
        Indent (_out, _level); _out.WriteLine ("}");
    } /* Print() */ 
} /* SEQUENCE */

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnDBPhoneBookList : Asn1Type
{ // SEQUENCE OF
    /// <summary>
    /// Null after the parameterless constructor until Decode or the caller assigns an array; Encode
    /// reads elements.Length, so it must be non-null there.
    /// </summary>
    public AsnDBPhoneBook [] elements; 

    public AsnDBPhoneBookList()
    {
        elements = null;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    }

    /// <summary>
    /// Creates numRecords empty slots; each one must be filled with an AsnDBPhoneBook before
    /// Encode, which calls Encode on every slot.
    /// </summary>
    public AsnDBPhoneBookList(int numRecords)
    {
        elements = new AsnDBPhoneBook[numRecords];
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    }

    /// <summary>
    /// Uses the given array as the list itself, so later changes to that array show up here.
    /// </summary>
    public AsnDBPhoneBookList(AsnDBPhoneBook [] elements_)
    {
        elements = elements_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey); 
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int bytesDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // An ArrayList collects the elements, because their count is known only when the content
        // runs out.
        System.Collections.ArrayList elements_buf = new System.Collections.ArrayList();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
        while(!context.Expired()) 
        {
            AsnDBPhoneBook element = new AsnDBPhoneBook();
            // Each element reads its own SEQUENCE tag. Because explicitTagging is true,
            // AsnDBPhoneBook.Decode takes its length from that tag and never uses the 0 passed
            // here.
            element.Decode(buffer, true, 0);
            elements_buf.Add(element);
        } // end of while()
        // Three decoded phone books give an array of length 3; empty content gives an empty array,
        // not null.
        elements = new AsnDBPhoneBook[elements_buf.Count];
        Asn1Util.ToArray(elements_buf, elements);
        // Reads the closing end-of-contents tag when MatchTag returned -9999, so the buffer ends
        // up past the whole list.
        if (explicitTagging && bytesDecoded == -9999) 
            MatchTag (buffer, Asn1Tag.EOC);
    } /* Decode() */

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int bytesEncoded = 0;
        // Runs from the last element to the first, so that after the buffer places each write in
        // front of the earlier ones, element 0 comes first.
        for (int i = elements.Length-1; i >= 0; i--)
        {
            int element_size = elements[i].Encode (buffer, true);
            bytesEncoded += element_size;
        } // end for
        // Adds one SEQUENCE header around all elements only when explicit tagging is requested.
        if (explicitTagging) { bytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bytesEncoded); }
        return bytesEncoded;
    } /* Encode() */

    /// <summary>
    /// Writes no header or braces of its own; each element prints at the same _level under a name
    /// like list[0], list[1].
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        // Prints nothing when elements is null; a null slot inside a non-null array still reaches
        // its Print call.
        if (elements != null)
        for (int i=0; i < elements.Length; i++)
        {
            string _name = _varName+"["+i.ToString()+"]"; 
            elements[i].Print (_out, _name, _level); 
        } // end for i
    } /* Print() */
}
////////////////////////////////////////////////////////////////////////////
} // end of BradaZa namespace
////////////////////////////////////////////////////////////////////////////
