/*
 * Defines ASN.1 message types that the Com.Garlabex runtime encodes and decodes with BER. They are
 * a SEQUENCE that carries a required UTF8 activity source UID and optional parameters, a set of
 * enumerated error codes for admin profile operations, and the argument and result SEQUENCEs of an
 * agent group query. Every constructor calls SetKey with the runtime key of its module (Main,
 * Admin or Agent values). Decode clears the fields with Init, then reads the elements front to
 * back and checks each tag before filling a field. Encode runs the fields in reverse order and
 * writes each tag and length after the contents it measures, so the buffer is filled from the back
 * and comes out in the order Decode expects.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
// TYPE DEFINITIONS

public class AsnActivitySourceUnregisterArgument : Asn1Type {

    /// <summary>
    /// Required element. Decode throws if it is absent, and Encode dereferences it without a null
    /// check, so it must be set before encoding.
    /// </summary>
    public Asn1UTF8String u8sActivitySourceUID;
    /// <summary>
    /// Optional element. Null means it is left out of both the encoding and the Print output.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    /// <summary>
    /// Leaves both fields null, so set them or call Decode before calling Encode.
    /// </summary>
    public AsnActivitySourceUnregisterArgument () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitySourceUnregisterArgument (Asn1UTF8String u8sActivitySourceUID_, AsnOptionalParameters optionalParams_) {
        u8sActivitySourceUID = u8sActivitySourceUID_;
        optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// optionalParams stays null, so this instance encodes to a sequence that holds only the UID.
    /// </summary>
    public AsnActivitySourceUnregisterArgument (Asn1UTF8String u8sActivitySourceUID_) {
        u8sActivitySourceUID = u8sActivitySourceUID_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in an Asn1UTF8String so that Encode and Print can treat it like any
    /// other element.
    /// </summary>
    public AsnActivitySourceUnregisterArgument (string u8sActivitySourceUID_, AsnOptionalParameters optionalParams_) {
        u8sActivitySourceUID = new Asn1UTF8String (u8sActivitySourceUID_);
        optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnActivitySourceUnregisterArgument (string u8sActivitySourceUID_) {
        u8sActivitySourceUID = new Asn1UTF8String (u8sActivitySourceUID_);

        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clears both fields so that a reused instance does not keep an optional value from an earlier
    /// decode when the new input leaves it out.
    /// </summary>
    public void Init ()
    {
        u8sActivitySourceUID = null;
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is read here and its content length is
        // returned. Otherwise the caller has already read a tag and passes that content length in.
        int seqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        // The context is built over seqLen, so element matching below is bounded by this
        // sequence's extent.
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder lenHolder = new IntHolder ();

        // Asn1String
        // u8sActivitySourceUID
        if (_context.MatchElemTag (0, 0, 12, lenHolder, false)) {

            // Reached only when the next tag is class 0 (universal), form 0 (primitive), number
            // 12, which is the UTF8String tag. lenHolder now holds its content length.
            u8sActivitySourceUID = new Asn1UTF8String ();
            u8sActivitySourceUID.Decode (buffer, true, lenHolder.mValue);

        } else throw new Asn1MissingRequiredException (buffer);

        // Universal constructed tag 16 is SEQUENCE. If the next element has any other tag, or none
        // is left, optionalParams stays null as Init set it, and no error is raised.
        if (_context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {

            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);

        }

        // A seqLen of -9999 goes with an outer sequence that ends in an end-of-contents marker
        // rather than a byte count. That marker is consumed here so the buffer is left after this
        // value.
        if (explicitTagging && seqLen == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns the total number of bytes written. The optional element is written before the
    /// required one because the buffer is filled from the back.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;
        int llen;

        // AsnOptionalParameters
        if (optionalParams != null) {
            // Written first, yet it lands after the UID in the byte stream, which matches the
            // order Decode reads.
            llen = optionalParams.Encode (buffer, true);
            size += llen;
        }

        // Asn1String
        // u8sActivitySourceUID
        llen = u8sActivitySourceUID.Encode (buffer, true);
        // size now covers the contents of both elements, the tag and length bytes of each
        // included.
        size += llen;

        if (explicitTagging) {
            // The SEQUENCE header measures the content size gathered so far. For example, a
            // 10-byte UID element with no optional parameters gives size 10, and a one-byte tag
            // plus a short-form length byte bring the total to 12.
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }

        return size;
    }

    /// <summary>
    /// Prints a brace block that nests child elements one level deeper and skips null fields, so a
    /// partly filled instance can still be printed.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level); _out.WriteLine (_varName + " {");

        if (u8sActivitySourceUID != null) u8sActivitySourceUID.Print (_out, "u8sActivitySourceUID", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

/// <summary>
/// ENUMERATED error code for adding a computer profile. The constants below are the only values
/// ToString gives a name.
/// </summary>
public class AsnAdminAddComputerProfileError : Asn1Enumerated
{
    /// <summary>
    /// Zero is success in every error enum in this file, but the other numbers differ from enum to
    /// enum.
    /// </summary>
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computeralreadyexists = 2;

    /// <summary>
    /// Leaves the value at the base default and binds the instance to the Admin module's runtime
    /// key.
    /// </summary>
    public AsnAdminAddComputerProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    /// <summary>
    /// Stores value_ as given. A value that none of the constants name is accepted here and only
    /// shows up as UNDEFINED in ToString.
    /// </summary>
    public AsnAdminAddComputerProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Adds nothing to the base decode, so any range checking is left to Asn1Enumerated.
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        // The base writes only the contents (false means no tag). Under implicit tagging the
        // caller wraps its own tag around the returned size.
        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            // _TAG and the length are written after the contents because they measure the size
            // just produced.
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Maps mValue to its constant's name. Any other value, such as 5, gives "UNDEFINED".
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case computeralreadyexists: return "computeralreadyexists";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Prints a single line of the form "name = text", using the ToString mapping.
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for adding a group profile. Besides the three codes most of these enums share, it has
/// codes 3 and 4 for failures that come after the access check.
/// </summary>
public class AsnAdminAddGroupProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int groupalreadyexists = 2;
    public const int errorsavingprofile = 3;
    /// <summary>
    /// Highest defined code here. Values from 5 up print as UNDEFINED.
    /// </summary>
    public const int cantaddgroupinactivedirectory = 4;

    public AsnAdminAddGroupProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminAddGroupProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        // Same encoding pattern as the other error enums: contents first, then an optional
        // explicit tag around them.
        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Five named cases plus the UNDEFINED fallback.
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case groupalreadyexists: return "groupalreadyexists";
            case errorsavingprofile: return "errorsavingprofile";
            case cantaddgroupinactivedirectory: return "cantaddgroupinactivedirectory";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for adding a user profile, with success, accessdenied and a duplicate-user code.
/// </summary>
public class AsnAdminAddUserProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    /// <summary>
    /// Code 2 here means the user already exists. The same number means something else in other
    /// enums, so a value must always be read with its own type.
    /// </summary>
    public const int useralreadyexists = 2;

    public AsnAdminAddUserProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminAddUserProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        // The contents are written without a tag. The outer tag comes only from the
        // explicitTagging branch below.
        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case useralreadyexists: return "useralreadyexists";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for searching group profiles. Code 2 reports that no search parameter was given.
/// </summary>
public class AsnAdminFindGroupProfilesError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int nosearchparameter = 2;

    public AsnAdminFindGroupProfilesError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminFindGroupProfilesError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // A value such as 3 is not listed here and prints as "UNDEFINED".
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case nosearchparameter: return "nosearchparameter";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for finding a user. Unlike the types above, accessdenied is 2 and invalidparameters
/// is 1.
/// </summary>
public class AsnAdminFindUserError : Asn1Enumerated
{
    public const int success = 0;
    public const int invalidparameters = 1;
    public const int accessdenied = 2;

    public AsnAdminFindUserError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminFindUserError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        switch (mValue) {
            case success: return "success";
            // Value 1 prints as invalidparameters here, whereas in AsnAdminAddUserProfileError
            // value 1 prints as accessdenied.
            case invalidparameters: return "invalidparameters";
            case accessdenied: return "accessdenied";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for reading a computer profile. Its three codes match AsnAdminSetComputerProfileError
/// number for number.
/// </summary>
public class AsnAdminGetComputerProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computernotfound = 2;

    public AsnAdminGetComputerProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetComputerProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        // Contents only. The explicit tag is added below when the caller asks for it.
        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case computernotfound: return "computernotfound";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for reading one user profile. usernotfound is 1 and accessdenied is 2, the reverse of
/// the order in AsnAdminSetUserProfileError.
/// </summary>
public class AsnAdminGetUserProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int usernotfound = 1;
    public const int accessdenied = 2;

    public AsnAdminGetUserProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetUserProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Decoding 2 into this type prints accessdenied, while the same 2 in
        // AsnAdminSetUserProfileError prints usernotfound.
        switch (mValue) {
            case success: return "success";
            case usernotfound: return "usernotfound";
            case accessdenied: return "accessdenied";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for reading several user profiles. Code 1 reports that no user matched.
/// </summary>
public class AsnAdminGetUserProfilesError : Asn1Enumerated
{
    public const int success = 0;
    public const int nouserfound = 1;
    public const int accessdenied = 2;

    public AsnAdminGetUserProfilesError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminGetUserProfilesError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Three named codes; any other value falls through to UNDEFINED.
        switch (mValue) {
            case success: return "success";
            case nouserfound: return "nouserfound";
            case accessdenied: return "accessdenied";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for removing a group profile. Code 2 reports that the group does not exist.
/// </summary>
public class AsnAdminRemoveGroupProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int groupdoesnotexist = 2;

    public AsnAdminRemoveGroupProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminRemoveGroupProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Same mapping pattern as the other enums, with 2 meaning groupdoesnotexist.
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case groupdoesnotexist: return "groupdoesnotexist";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for removing a user profile. It has four codes, with accessdenied at 2.
/// </summary>
public class AsnAdminRemoveUserProfileError : Asn1Enumerated
{
    public const int success = 0;
    /// <summary>
    /// A named code with the value 1. ToString returns "unknown" for it, which is distinct from the
    /// "UNDEFINED" fallback for unlisted values.
    /// </summary>
    public const int unknown = 1;
    public const int accessdenied = 2;
    public const int invalidusername = 3;

    public AsnAdminRemoveUserProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminRemoveUserProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Value 3 maps to invalidusername. Values from 4 up print as UNDEFINED.
        switch (mValue) {
            case success: return "success";
            case unknown: return "unknown";
            case accessdenied: return "accessdenied";
            case invalidusername: return "invalidusername";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for writing a computer profile, with the same numbering as
/// AsnAdminGetComputerProfileError.
/// </summary>
public class AsnAdminSetComputerProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int computernotfound = 2;

    public AsnAdminSetComputerProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminSetComputerProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Named codes 0 to 2; anything else prints as UNDEFINED.
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case computernotfound: return "computernotfound";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for writing a group profile. It adds a profile-version mismatch code (3) and a
/// save-failure code (4).
/// </summary>
public class AsnAdminSetGroupProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int groupnotfound = 2;
    public const int wrongprofileversion = 3;
    /// <summary>
    /// errorsavingprofile is 4 here but 3 in AsnAdminAddGroupProfileError, so the two types cannot
    /// share raw values.
    /// </summary>
    public const int errorsavingprofile = 4;

    public AsnAdminSetGroupProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminSetGroupProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Five named cases; for example, 3 prints "wrongprofileversion".
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case groupnotfound: return "groupnotfound";
            case wrongprofileversion: return "wrongprofileversion";
            case errorsavingprofile: return "errorsavingprofile";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// Error code for writing a user profile. Codes 3 and 4 report problems with the SIP URI it
/// carries.
/// </summary>
public class AsnAdminSetUserProfileError : Asn1Enumerated
{
    public const int success = 0;
    public const int accessdenied = 1;
    public const int usernotfound = 2;
    public const int sipurialreadyoccupied = 3;
    public const int sipurimalformed = 4;

    public AsnAdminSetUserProfileError () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
    
    public AsnAdminSetUserProfileError (int value_) : base (value_)
    {
        SetKey (_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        base.Decode (buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int size = base.Encode (buffer, false);

        if (explicitTagging) {
            size += buffer.EncodeTagAndLength (_TAG, size);
        }

        return size;
    }

    public override string ToString ()
    {
        // Value 4 prints "sipurimalformed"; value 5 or more prints "UNDEFINED".
        switch (mValue) {
            case success: return "success";
            case accessdenied: return "accessdenied";
            case usernotfound: return "usernotfound";
            case sipurialreadyoccupied: return "sipurialreadyoccupied";
            case sipurimalformed: return "sipurimalformed";
            default: return "UNDEFINED";
        }
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        this.Indent (_out, _level);
        _out.WriteLine (_varName + " = " + ToString ());
    }
}

/// <summary>
/// SEQUENCE for an agent group request whose only element is optional. With that element null it
/// encodes as an empty SEQUENCE.
/// </summary>
public class AsnAgentGetGroupsArgument : Asn1Type {

    /// <summary>
    /// Optional; null leaves the encoded sequence with no contents.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public AsnAgentGetGroupsArgument () : base ()
    {
        // Uses the Agent module's runtime key, unlike the admin error enums.
        SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGetGroupsArgument (AsnOptionalParameters optionalParams_) {
        optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Clears the optional field so that a decode of an empty sequence leaves it null.
    /// </summary>
    public void Init ()
    {
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Reads the outer SEQUENCE tag only under explicit tagging; otherwise the caller supplies
        // the content length.
        int seqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder lenHolder = new IntHolder ();

        // Universal constructed tag 16 marks the optional parameters. If it does not match,
        // decoding ends with the field null and no error.
        if (_context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {

            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, lenHolder.mValue);

        }

        // Consumes the end-of-contents marker when the outer sequence was read as indefinite
        // length (-9999).
        if (explicitTagging && seqLen == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // Starts at zero, so with optionalParams null the contents are empty.
        int size = 0;

        // AsnOptionalParameters
        if (optionalParams != null) {
            int llen = optionalParams.Encode (buffer, true);
            size += llen;
        }

        if (explicitTagging) {
            // With no optional parameters, size is still 0 here, and the result is a 2-byte empty
            // SEQUENCE: one tag byte and a zero length byte.
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }

        return size;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Prints only the braces when optionalParams is null.
        Indent (_out, _level); _out.WriteLine (_varName + " {");

        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

/// <summary>
/// SEQUENCE for the agent group reply: a required group list, then optional parameters under the
/// context tag [10].
/// </summary>
public class AsnAgentGetGroupsResult : Asn1Type {

    /// <summary>
    /// Required. Decode throws if it is missing, and Encode dereferences it without a null check.
    /// </summary>
    public AsnAgentGroupInfoList listGroups;
    /// <summary>
    /// Optional, and carried implicitly tagged as [10] rather than with its own SEQUENCE tag.
    /// </summary>
    public AsnOptionalParameters optionalParams;

    public AsnAgentGetGroupsResult () : base ()
    {
        SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public AsnAgentGetGroupsResult (AsnAgentGroupInfoList listGroups_, AsnOptionalParameters optionalParams_) {
        listGroups = listGroups_;
        optionalParams = optionalParams_;

        SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams null, so no [10] element is written.
    /// </summary>
    public AsnAgentGetGroupsResult (AsnAgentGroupInfoList listGroups_) {
        listGroups = listGroups_;

        SetKey (_UC_Server_Access_Protocol_AgentValues._rtkey);
    }

    public void Init ()
    {
        // Resets both fields before each decode so that stale values cannot survive into a shorter
        // input.
        listGroups = null;
        optionalParams = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int seqLen = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder lenHolder = new IntHolder ();

        // The group list must come first with universal constructed tag 16. Any other first
        // element raises Asn1MissingRequiredException.
        if (_context.MatchElemTag (0, 0x20, 16, lenHolder, false)) {

            listGroups = new AsnAgentGroupInfoList ();
            // Decoded with the length already taken from its matched tag.
            listGroups.Decode (buffer, true, lenHolder.mValue);

        } else throw new Asn1MissingRequiredException (buffer);

        // Class 0x80 is context-specific, 0x20 is constructed and 0xa is number 10, giving the tag
        // [10] that Encode writes for optionalParams.
        if (_context.MatchElemTag (0x80, 0x20, 0xa, lenHolder, true)) {

            optionalParams = new AsnOptionalParameters ();
            // Decoded with explicitTagging false because the [10] tag has already been matched and
            // stands in for the element's own tag.
            optionalParams.Decode (buffer, false, lenHolder.mValue);
            // A [10] element sent with indefinite length ends in its own end-of-contents marker,
            // which is consumed before the outer one.
            if (lenHolder.mValue == -9999) {
                MatchTag (buffer, Asn1Tag.EOC);
            }

        }

        // Closes an indefinite-length outer sequence in the same way as the inner [10] element
        // above.
        if (explicitTagging && seqLen == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// Returns total bytes written. The [10] element goes in first so that it ends up after the
    /// group list in the stream.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int size = 0;
        int llen;

        // AsnOptionalParameters
        if (optionalParams != null) {
            // Writes only the contents, without a SEQUENCE tag, so that the [10] tag can take its
            // place.
            llen = optionalParams.Encode (buffer, false);
            size += llen;
            // The tag must follow the contents here, because its length field is llen, the size of
            // what was just written.
            size += buffer.EncodeTagAndLength (0x80, 0x20, 0xa, llen);
        }

        // AsnAgentGroupInfoList
        llen = listGroups.Encode (buffer, true);
        // The group list carries its own universal SEQUENCE tag (true above), unlike
        // optionalParams.
        size += llen;

        if (explicitTagging) {
            // Wraps the whole result. size already includes the [10] header when optional
            // parameters are present.
            size += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, size);
        }

        return size;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        // Prints each non-null field one level deeper inside braces, so a result whose list is
        // null still prints.
        Indent (_out, _level); _out.WriteLine (_varName + " {");

        if (listGroups != null) listGroups.Print (_out, "listGroups", _level + 1);
        if (optionalParams != null) optionalParams.Print (_out, "optionalParams", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
