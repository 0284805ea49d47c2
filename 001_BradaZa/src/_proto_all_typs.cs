/*
 * Defines BER-coded ASN.1 SEQUENCE and ENUMERATED types for admin profile-setting requests and
 * results, a user online-state filter and agent ACD login data, all built on the Asn1Type runtime.
 * Each sequence type follows the same cycle. Decode calls Init to clear its fields, reads its root
 * elements in a fixed order by tag, throws when a required one is missing, and gathers any
 * remaining content into an open extension. Encode writes the fields in reverse, extension first,
 * and adds the SEQUENCE header last. Print writes an indented, brace-delimited dump that recurses
 * into each non-null field, while the enumerated types hand coding to Asn1Enumerated and only add
 * names for their values.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/* Header for class BradaZa.AsnAdminSetGroupProfileResult */

namespace BradaZa {


/// <summary>
/// Result of setting a group profile: a required BOOLEAN followed by optional extension content.
/// Fields are public and are filled either by a constructor or by Decode.
/// </summary>
public class AsnAdminSetGroupProfileResult : Asn1Type {
    /// <summary>
    /// Required element, and Encode writes it without a null check, so it must be set before
    /// encoding.
    /// </summary>
    public Asn1Boolean  bSuccess;
    /// <summary>
    /// Holds every component found after the root elements; it stays null when the input had none.
    /// </summary>
    public Asn1OpenExt      extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAdminSetGroupProfileResult ()
    {
        // All three constructors set the same admin runtime key on the base type.
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetGroupProfileResult (Asn1Boolean bSuccess_)
    {
        this.bSuccess = bSuccess_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Convenience overload that wraps a plain bool in a new Asn1Boolean.
    /// </summary>
    public AsnAdminSetGroupProfileResult (bool bSuccess_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
 
    /* Methods */
    public void Init() {
        // Decode calls this first so values from an earlier decode of the same object do not
        // survive; an extension absent from the new input ends up null rather than stale.
        bSuccess = null;
        extElem1 = null;
    }

    /// <summary>
    /// With explicitTagging the SEQUENCE tag is matched here and its length is used. Otherwise the
    /// caller has already handled the tag and passes the content length in implicitLength.
    /// </summary>
    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        // The context bounds element reads to decodeLength, which lets Expired report when this
        // sequence's content is used up.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the bSuccess element

        if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
            // The tag triple (0, 0, 1) is universal class, primitive form, number 1, i.e. BOOLEAN.
            // A match leaves the element's length in elemLen for the decode below.
            this.bSuccess = new Asn1Boolean ();
            this.bSuccess.Decode(buffer, true, elemLen.mValue);
        }
        else {
            // bSuccess has no default, so input whose first element is not a BOOLEAN is rejected.
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            // Content left after the root elements is read as extension data. A root element's tag
            // here means an element arrived out of place, for example a second BOOLEAN, and
            // decoding fails.
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 0, 1)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                // Every remaining component up to the end of the context is collected into
                // extElem1, which Encode writes back out.
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        // When MatchTag returned -9999 for the outer SEQUENCE, the content is closed by an EOC
        // tag. It is consumed here so the buffer ends up positioned after this value.
        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    /// <summary>
    /// Returns the number of bytes written. The SEQUENCE header is emitted after its contents and
    /// sized by their total, so the buffer fills back to front and fields are written in reverse:
    /// extension, then bSuccess.
    /// </summary>
    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        if (null != extElem1) {
            // Written with explicitTagging false, as the raw components it was decoded from.
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        encodedLength = this.bSuccess.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            // Suppose bSuccess yields a 3-byte BOOLEAN and there is no extension, so the total is
            // 3. A SEQUENCE tag with a one-byte length adds 2, and 5 is returned. With
            // explicitTagging false the caller supplies the tag.
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    /// <summary>
    /// Writes the name and an opening brace at _level, then each non-null field one level deeper,
    /// then the closing brace. Null fields are left out rather than printed empty.
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (bSuccess != null)
            this.bSuccess.Print(_out, "bSuccess", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }

 
}

/* Header for class BradaZa.AsnAdminSetUserProfileArgument */
 

public class AsnAdminSetUserProfileArgument : Asn1Type {
    /// <summary>
    /// Required first element. It is SEQUENCE-tagged like optionalParams, so the two are told apart
    /// only by position.
    /// </summary>
    public AsnUserProfile    userProfile;
    /// <summary>
    /// Optional; when present it must directly follow userProfile.
    /// </summary>
    public AsnOptionalParameters     optionalParams; /* OPTIONAL */
    public Asn1OpenExt      extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAdminSetUserProfileArgument ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Passing null for optionalParams_ leaves it out of the encoding, because Encode skips a null
    /// optionalParams.
    /// </summary>
    public AsnAdminSetUserProfileArgument (AsnUserProfile userProfile_, 
        AsnOptionalParameters optionalParams_)
    {
      this.userProfile = userProfile_;
      this.optionalParams = optionalParams_;
      base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

 
    public AsnAdminSetUserProfileArgument (AsnUserProfile userProfile_)
    {
      this.userProfile = userProfile_;
      base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /* Methods */
    public void Init() {
        userProfile = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the userProfile element

        if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
            // (0, 32, 16) is universal class, constructed form, number 16, i.e. SEQUENCE. The
            // first SEQUENCE in the content is always taken as userProfile.
            this.userProfile = new AsnUserProfile();
            this.userProfile.Decode(buffer, true, elemLen.mValue);
        }
        else {
            // Content that does not open with a SEQUENCE lacks userProfile and is rejected.
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the optionalParams element

        if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
            // A second SEQUENCE, if present, becomes optionalParams. If it is absent, the field
            // keeps the null set by Init.
            this.optionalParams = new AsnOptionalParameters ();
            this.optionalParams.Decode(buffer, true, elemLen.mValue);
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            Asn1Tag tag = buffer.PeekTag();
            if (tag.Equals(0, 32, 16)) {
                // A SEQUENCE tag at this point would be a third one, which the root cannot hold,
                // so it is treated as an ordering error rather than as an extension.
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        // Fields are written in reverse of decode order (extension, optionalParams, userProfile)
        // so that after back-to-front filling they appear in declaration order.
        if (null != extElem1) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        if (null != optionalParams) {
            encodedLength = this.optionalParams.Encode(buffer, true);
            totalEncodedLength += encodedLength;
        }

        // userProfile is encoded unconditionally and so must be non-null.
        encodedLength = userProfile.Encode (buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (this.userProfile != null)
            this.userProfile.Print(_out, "userProfile", _level + 1);

        if (this.optionalParams != null)
            this.optionalParams.Print(_out, "optionalParams", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }


}

/* Header for class BradaZa.AsnAdminSetUserProfileErrorEnum */


public class AsnAdminSetUserProfileErrorEnum : Asn1Enumerated {
    /// <summary>
    /// Error codes for setting a user profile, held in the inherited mValue. ToString maps each
    /// constant to its name.
    /// </summary>
    public const int success = 0;
    public const int accessdenied = 1;
    public const int usernotfound = 2;
    public const int sipurialreadyoccupied = 3;
    public const int sipurimalformed = 4;

    /* Constructors */

    public AsnAdminSetUserProfileErrorEnum ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Hands value_ to the base type; no range check is made here, so values outside the constants
    /// can be stored.
    /// </summary>
    public AsnAdminSetUserProfileErrorEnum (int value_) : 
        base(value_)
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
     

    /* Methods */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Tag matching and value reading are left entirely to Asn1Enumerated.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The value is encoded untagged, and the ENUMERATED tag is added only when explicitTagging
        // is set, so an enclosing type can supply its own implicit tag.
        int totalEncodedLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override String ToString ()
    {
        String result = null;

        // A value outside the constants, e.g. 7, yields "UNDEFINED" rather than an exception.
        switch (this.mValue) {

            case success:
                result = "success";
                break;

            case accessdenied:
                result = "accessdenied";
                break;

            case usernotfound:
                result = "usernotfound";
                break;

            case sipurialreadyoccupied:
                result = "sipurialreadyoccupied";
                break;

            case sipurimalformed:
                result = "sipurimalformed";
                break;

            default:
                result = "UNDEFINED";
                break;
        }

        return result;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        this.Indent(_out, _level);
        // Prints a single line in the form name = label, e.g. "error = usernotfound" for value 2.
        _out.WriteLine (_varName + " = " + this.ToString());
    }


}

/* Header for class BradaZa.AsnAdminSetUserProfileResult */


public class AsnAdminSetUserProfileResult : Asn1Type {
    /// <summary>
    /// Same layout and coding as AsnAdminSetGroupProfileResult: a required BOOLEAN, then optional
    /// extension content.
    /// </summary>
    public Asn1Boolean  bSuccess;
    public Asn1OpenExt      extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAdminSetUserProfileResult ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetUserProfileResult (Asn1Boolean bSuccess_)
    {
        this.bSuccess = bSuccess_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// Wraps a plain bool in a new Asn1Boolean.
    /// </summary>
    public AsnAdminSetUserProfileResult (bool bSuccess_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
 
    /* Methods */
    public void Init() {
        // Cleared at the start of Decode so no field from a previous decode remains.
        bSuccess = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // The SEQUENCE tag is matched only under explicit tagging; otherwise implicitLength gives
        // the content length.
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the bSuccess element

        if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
            this.bSuccess = new Asn1Boolean ();
            this.bSuccess.Decode(buffer, true, elemLen.mValue);
        }
        else {
            // A missing leading BOOLEAN rejects the value, since bSuccess has no default.
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            Asn1Tag tag = buffer.PeekTag();
            // A second BOOLEAN after the root is an ordering error, not extension data.
            if (tag.Equals(0, 0, 1)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        // Consumes the closing EOC when the outer length came back as -9999.
        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        if (null != extElem1) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        // Encoded without a null check, so bSuccess must be set before Encode.
        encodedLength = this.bSuccess.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (bSuccess != null)
            this.bSuccess.Print(_out, "bSuccess", _level + 1);

        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }


}

/* Header for class BradaZa.AsnAdminSetUserProfilesListArgument */


public class AsnAdminSetUserProfilesListArgument : Asn1Type {
    /// <summary>
    /// Required and the only root element; it is a single SEQUENCE-tagged list.
    /// </summary>
    public AsnUserProfileList   userProfiles;
    public Asn1OpenExt      extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAdminSetUserProfilesListArgument ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetUserProfilesListArgument (AsnUserProfileList userProfiles_)
    {
        this.userProfiles = userProfiles_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
 
    /* Methods */
    public void Init() {
        userProfiles = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Explicit tagging reads the SEQUENCE header here; implicit tagging relies on the caller's
        // length.
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the userProfiles element

        if (context.MatchElemTag(0, 32, 16, elemLen, false)) {
            // The first SEQUENCE in the content is taken as the profile list.
            this.userProfiles = new AsnUserProfileList();
            this.userProfiles.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            Asn1Tag tag = buffer.PeekTag();
            // Only one root element exists, so any further SEQUENCE tag is an ordering error,
            // while any other tag starts the extension.
            if (tag.Equals(0, 32, 16)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        if (null != extElem1) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        // The list is encoded unconditionally and therefore must be set before Encode.
        encodedLength = this.userProfiles.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }


    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (userProfiles != null)
            this.userProfiles.Print(_out, "userProfiles", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }

}

/* Header for class BradaZa.AsnAdminSetUserProfilesListResult */


public class AsnAdminSetUserProfilesListResult : Asn1Type {
    /// <summary>
    /// Required; it is decoded from and encoded as the first element.
    /// </summary>
    public Asn1Boolean     bSuccess;
    /// <summary>
    /// Optional; carried under context tag [0] in place of its own tag.
    /// </summary>
    public AsnSetUserProfilesErrorList errorList; /* OPTIONAL */
    public Asn1OpenExt  extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAdminSetUserProfilesListResult ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    /// <summary>
    /// The four constructors cover bool or Asn1Boolean, with or without an error list. Those
    /// without a list leave errorList null, so Encode omits it.
    /// </summary>
    public AsnAdminSetUserProfilesListResult (Asn1Boolean bSuccess_, AsnSetUserProfilesErrorList errorList_)
    {
        this.bSuccess = bSuccess_;
        this.errorList = errorList_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetUserProfilesListResult (Asn1Boolean bSuccess_)
    {
        this.bSuccess = bSuccess_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetUserProfilesListResult (bool bSuccess_, AsnSetUserProfilesErrorList errorList_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        this.errorList = errorList_;
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminSetUserProfilesListResult (bool bSuccess_)
    {
        this.bSuccess = new Asn1Boolean(bSuccess_);
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
 
    /* Methods */
    public void Init() {
        bSuccess = null;
        errorList = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the bSuccess element

        if (context.MatchElemTag(0, 0, 1, elemLen, false)) {
            // The leading BOOLEAN is matched by (0, 0, 1) as in the other result types.
            this.bSuccess = new Asn1Boolean ();
            this.bSuccess.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the errorList element

        if (context.MatchElemTag(128, 32, 0, elemLen, true)) {
            // (128, 32, 0) is context-specific class, constructed form, number 0, i.e. [0]. The
            // list is decoded with explicitTagging false because [0] stands in for its own tag,
            // and elemLen supplies the content length.
            this.errorList = new AsnSetUserProfilesErrorList ();
            this.errorList.Decode(buffer, false, elemLen.mValue);
            // When the element length is -9999, its content ends with an EOC tag, which is
            // consumed here before the next element is read.
            if (-9999 == elemLen.mValue) {
                // Match EOC for this element
                this.MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            Asn1Tag tag = buffer.PeekTag();
            // Either root tag at this point means a repeated or misplaced root element.
            if (tag.Equals(0, 0, 1) ||
                tag.Equals(128, 32, 0)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        if (null != extElem1) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        if (null != errorList) {
            // The list content is written untagged and then wrapped in [0] with its own length,
            // mirroring Decode. The header bytes count toward the total too: for example, 10
            // content bytes plus a 2-byte [0] header add 12.
            encodedLength = this.errorList.Encode(buffer, false);
            totalEncodedLength += encodedLength;
            totalEncodedLength += buffer.EncodeTagAndLength(128, 32, 0, encodedLength);
        }

        // bSuccess is written last, so it lands first in the output, and it must be non-null.
        encodedLength = this.bSuccess.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (bSuccess != null)
            this.bSuccess.Print(_out, "bSuccess", _level + 1);
        if (errorList != null)
            this.errorList.Print(_out, "errorList", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }

}

/* Header for class BradaZa.AsnAdminUserOnlineStateFilter */


public class AsnAdminUserOnlineStateFilter : Asn1Enumerated {
    /// <summary>
    /// Filter choices for user online state; any other value prints as UNDEFINED.
    /// </summary>
    public const int eNOSTATEFILTER = 0;
    public const int eISONLINEONLY = 1;
    public const int eISOFFLINEONLY = 2;

    /* Constructors */

    public AsnAdminUserOnlineStateFilter ()
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }

    public AsnAdminUserOnlineStateFilter (int value_) : 
        base(value_)
    {
        base.SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
    }
     

    /* Methods */
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        // Coding of the value is left entirely to Asn1Enumerated.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The ENUMERATED tag is added only under explicit tagging, as in
        // AsnAdminSetUserProfileErrorEnum.
        int totalEncodedLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override String ToString ()
    {
        String result = null;

        // Example: mValue 1 gives "eISONLINEONLY", and 5 gives "UNDEFINED".
        switch (this.mValue) {

            case eNOSTATEFILTER:
                result = "eNOSTATEFILTER";
                break;

            case eISONLINEONLY:
                result = "eISONLINEONLY";
                break;

            case eISOFFLINEONLY:
                result = "eISOFFLINEONLY";
                break;

            default:
                result = "UNDEFINED";
                break;
        }

        return result;
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " = " + this.ToString());
    }
}

/* Header for class BradaZa.AsnAgentACDLoginData */


public class AsnAgentACDLoginData : Asn1Type {
    /// <summary>
    /// All four strings are required and share the UTF8String tag, so they are matched strictly in
    /// declaration order.
    /// </summary>
    public Asn1UTF8String     u8sAgentID;
    public Asn1UTF8String     u8sGroupID;
    public Asn1UTF8String      u8sPassword;
    public Asn1UTF8String      u8sDeviceID;
    public Asn1OpenExt      extElem1; /* OPTIONAL */

    /* Constructors */
    public AsnAgentACDLoginData ()
    {
        // Uses the agent services key rather than the admin key used by the other types here.
        base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    public AsnAgentACDLoginData (Asn1UTF8String u8sAgentID_, Asn1UTF8String u8sGroupID_, 
        Asn1UTF8String u8sPassword_, Asn1UTF8String u8sDeviceID_)
    {
        this.u8sAgentID = u8sAgentID_;
        this.u8sGroupID = u8sGroupID_;
        this.u8sPassword = u8sPassword_;
        this.u8sDeviceID = u8sDeviceID_;
        base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }
 
    /// <summary>
    /// Wraps each plain string in a new Asn1UTF8String.
    /// </summary>
    public AsnAgentACDLoginData (string u8sAgentID_, string u8sGroupID_, 
        string u8sPassword_, string u8sDeviceID_)
    {
        this.u8sAgentID = new Asn1UTF8String(u8sAgentID_);
        this.u8sGroupID = new Asn1UTF8String(u8sGroupID_);
        this.u8sPassword = new Asn1UTF8String(u8sPassword_);
        this.u8sDeviceID = new Asn1UTF8String(u8sDeviceID_);
        base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
    }

    /* Methods */
    public void Init() {
        u8sAgentID = null;
        u8sGroupID = null;
        u8sPassword = null;
        u8sDeviceID = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int decodeLength = (explicitTagging)? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodeLength);
        IntHolder elemLen = new IntHolder();


        // Decode the u8sAgentID element

        if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
            // (0, 0, 12) is universal class, primitive form, number 12, i.e. UTF8String. The same
            // triple is used for all four fields, so position alone assigns each string.
            this.u8sAgentID = new Asn1UTF8String ();
            this.u8sAgentID.Decode(buffer, true, elemLen.mValue);
        }
        else {
            // Each of the four strings is required. Input with only three leading strings reaches
            // the last check and is rejected there.
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the u8sGroupID element

        if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
            this.u8sGroupID = new Asn1UTF8String ();
            this.u8sGroupID.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the u8sPassword element

        if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
            this.u8sPassword = new Asn1UTF8String ();
            this.u8sPassword.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the u8sDeviceID element

        if (context.MatchElemTag(0, 0, 12, elemLen, false)) {
            this.u8sDeviceID = new Asn1UTF8String ();
            this.u8sDeviceID.Decode(buffer, true, elemLen.mValue);
        }
        else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Decode the extElem1 element

        if (context.Expired())
            extElem1 = null;

        else {
            Asn1Tag tag = buffer.PeekTag();
            // A fifth UTF8String is an ordering error; any other tag begins the extension.
            if (tag.Equals(0, 0, 12)) {
                throw new Asn1SeqOrderException();
            }
            else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        }

        if (explicitTagging && decodeLength == -9999) {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    public override int Encode
    (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {

        int totalEncodedLength = 0;
        int encodedLength;

        if (null != extElem1) {
            encodedLength = extElem1.Encode(buffer, false);
            totalEncodedLength += encodedLength;
        }

        // Written last to first (device, password, group, agent) so that after back-to-front
        // filling they land in declaration order. All four must be non-null.
        encodedLength = this.u8sDeviceID.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        encodedLength = this.u8sPassword.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        encodedLength = this.u8sGroupID.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        encodedLength = this.u8sAgentID.Encode(buffer, true);
        totalEncodedLength += encodedLength;

        if (explicitTagging) {
            // The SEQUENCE header covers the four strings plus any extension bytes counted above.
            totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
        }

        return totalEncodedLength;

    }

    public override void Print(TextWriter _out, string _varName, int _level)
    {
        this.Indent(_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sAgentID != null)
            this.u8sAgentID.Print(_out, "u8sAgentID", _level + 1);
        if (u8sGroupID != null)
            this.u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
        if (u8sPassword != null)
            this.u8sPassword.Print(_out, "u8sPassword", _level + 1);
        if (u8sDeviceID != null)
            this.u8sDeviceID.Print(_out, "u8sDeviceID", _level + 1);
        if (extElem1 != null)
            extElem1.Print(_out, "extElem1", _level + 1);


        this.Indent(_out, _level);
        _out.WriteLine ("}");
    }

}
}
