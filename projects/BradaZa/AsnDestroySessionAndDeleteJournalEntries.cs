/*
 * Converts a two-valued enumeration and several SEQUENCE records between their object form and
 * ASN.1 BER bytes, and prints them as indented text. Every record follows the same cycle. Decode
 * clears the fields with Init, reads the known components in declared order inside a
 * length-bounded context, and then gathers any remaining components into extElem1. Encode writes
 * the same parts in reverse, extension first, because each part's tag and length are written after
 * its content. Print walks the non-null fields one level deeper than the record, and each
 * constructor passes SetKey a key taken from a separate values class.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa {
# region asnclasses

# region class AsnEConnectedIdDealing

/* C# proxy class for enumerated type: eConnectedIdDealing */

[ComVisible(false)]
public class AsnEConnectedIdDealing : Asn1Enumerated {
    /* Enumeration constants */
    public const int eCONNECTEDIDDEALINGNORMAL = 0;
    /// <summary>
    /// ToString reports any value other than these two constants as UNDEFINED.
    /// </summary>
    public const int eCONNECTEDIDDEALINGIGNORE = 1;

    /* Constructors */
    public AsnEConnectedIdDealing() 
    {
       SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// The value is handed to the base class as given, without being checked against the two
    /// constants above.
    /// </summary>
    public AsnEConnectedIdDealing(int value_)
      : base(value_)    {
    SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        // All tag, length and content handling on decode belongs to the base enumerated type;
        // unlike Encode, this override adds no separate tag step.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        // Content is written first with explicitTagging false, so that the tag and length can then
        // be placed in front of it using the known content length. For value 1 the content is one
        // byte, and with explicitTagging true the ENUMERATED tag and length add two more bytes, so
        // the method returns 3.
        int encodedLength = base.Encode(buffer, false);
        if (explicitTagging) {
            encodedLength += buffer.EncodeTagAndLength
                (Asn1Enumerated._TAG, (int)encodedLength);
        }
        // Returns only the bytes this call added, which an enclosing record adds into its own
        // running length.
        return encodedLength;
    }

    public override string ToString ()
    {
        string retVal = null;
        // The switch compares the stored integer itself, so a decoded value outside the two
        // constants still yields a string rather than an exception.
        switch (mValue) { 
            case eCONNECTEDIDDEALINGNORMAL: 
                retVal = "eCONNECTEDIDDEALINGNORMAL";
                break;
            case eCONNECTEDIDDEALINGIGNORE: 
                retVal = "eCONNECTEDIDDEALINGIGNORE";
                break;
            default:
                retVal = "UNDEFINED";
                break;
        }

        return retVal;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        // Indentation follows _level, so a nested record's Print can place this line one step
        // inside its braces.
        Indent (_out, _level);
        _out.WriteLine (_varName + " = " + this.ToString ());
    }

} /* End Enumerated class: eConnectedIdDealing */

# endregion

# region class AsnDeletedItem

/* Structure component class: DeletedItem */

[ComVisible(false)]
public class AsnDeletedItem : Asn1Type {
    /* Member variables */
    public AsnNetDatabaseContactID contactID;
    /// <summary>
    /// Decode reads all four fields as optional, and Encode writes each one only when it is
    /// non-null. contactID travels under context tag [0] and the three strings under [1], [2] and
    /// [3].
    /// </summary>
    public Asn1UTF8String u8sItemID;
    public Asn1UTF8String u8sGroupID;
    public Asn1UTF8String u8sGroupclusterID;
    /// <summary>
    /// Holds any components that follow the four known ones. Decode fills it and Encode writes it
    /// back, so those components are carried through a decode and a later re-encode.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDeletedItem() 
    {
       SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /**
     * Preferred constructor for this component.  Use this routine to set all
     * non-optional elements at once.
     */
    public AsnDeletedItem (AsnNetDatabaseContactID contactID_,
        Asn1UTF8String u8sItemID_, Asn1UTF8String u8sGroupID_,
        Asn1UTF8String u8sGroupclusterID_)
    {
        this.contactID = contactID_;
        this.u8sItemID = u8sItemID_;
        this.u8sGroupID = u8sGroupID_;
        this.u8sGroupclusterID = u8sGroupclusterID_;
        // Every constructor ends by setting the key, whether or not it fills the fields.
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    public AsnDeletedItem (AsnNetDatabaseContactID contactID_,
        string u8sItemID_, string u8sGroupID_, string u8sGroupclusterID_)
    {
        this.contactID = contactID_;
        // Each plain string is wrapped in a new Asn1UTF8String, so the record holds its own
        // wrapper objects rather than the caller's.
        this.u8sItemID = new Asn1UTF8String (u8sItemID_);
        this.u8sGroupID = new Asn1UTF8String (u8sGroupID_);
        this.u8sGroupclusterID = new Asn1UTF8String (u8sGroupclusterID_);
        SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that a reused object does not keep fields from an earlier decode
    /// when the new data leaves them out.
    /// </summary>
    public void Init()
    {
        contactID = null;
        u8sItemID = null;
        u8sGroupID = null;
        u8sGroupclusterID = null;
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its length is
        // returned. Otherwise the caller has already consumed the tag and supplies the length.
        // Either value may be the indefinite-length marker, which the end of the method handles.
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        // The context limits reading to decodedLength, so the optional matches and Expired stop at
        // the end of this record rather than at the end of the buffer.
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // Passing true lets the match consume the [0] tag and length. contactID then decodes only
        // its content, with explicitTagging false and the length left in lenHolder.
        if (context.MatchElemTag(Asn1Tag.vCONTEXT ,Asn1Tag.vCONSTRUCTED, 0, lenHolder, true)) {
            { // extra scope for temporary vars
                this.contactID = new AsnNetDatabaseContactID();
                this.contactID.Decode (buffer, false, lenHolder.mValue);
                // By the same rule as the end of this method, a component decoded without its own
                // tag leaves its end-of-contents marker to the caller, so an indefinite [0] is
                // closed here.
                if (lenHolder.mValue == Asn1Const.ASN1_INDEFINITE_LEN) {
                    MatchTag (buffer, Asn1Tag.EOC);
                }
            }
        }

        // The strings are implicitly tagged: the context tag replaces the UTF8String tag and only
        // the content is decoded. A string that is not present stays null after Init.
        if (context.MatchElemTag(Asn1Tag.vCONTEXT ,Asn1Tag.vIMPLICIT, 1, lenHolder, true)) {
            this.u8sItemID = new Asn1UTF8String();
            this.u8sItemID.Decode (buffer, false, lenHolder.mValue);
        }

        if (context.MatchElemTag(Asn1Tag.vCONTEXT ,Asn1Tag.vIMPLICIT, 2, lenHolder, true)) {
            this.u8sGroupID = new Asn1UTF8String();
            this.u8sGroupID.Decode (buffer, false, lenHolder.mValue);
        }

        if (context.MatchElemTag(Asn1Tag.vCONTEXT ,Asn1Tag.vIMPLICIT, 3, lenHolder, true)) {
            this.u8sGroupclusterID = new Asn1UTF8String();
            this.u8sGroupclusterID.Decode (buffer, false, lenHolder.mValue);
        }
        // Bytes left after the known fields are either a known field out of place or extension
        // content.
        if (!context.Expired ()) {
            Asn1Tag savetag_1_ = buffer.PeekTag ();
            // A known tag at this point means a field arrived after a later one or appeared twice,
            // for example [1] following [3]. That case is rejected rather than stored as extension
            // data.
            if (savetag_1_.Equals (Asn1Tag.vCONTEXT, Asn1Tag.vCONSTRUCTED, 0) ||
                    savetag_1_.Equals (Asn1Tag.vCONTEXT, Asn1Tag.vIMPLICIT, 1) ||
                    savetag_1_.Equals (Asn1Tag.vCONTEXT, Asn1Tag.vIMPLICIT, 2) ||
                    savetag_1_.Equals (Asn1Tag.vCONTEXT, Asn1Tag.vIMPLICIT, 3)) {
                throw new Asn1SeqOrderException ();
            }
            // The loop body runs at least once, which fits because the context is not yet expired.
            // Each pass takes one whole component until the record's bytes are used up.
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // This method closes an indefinite length only when it matched the SEQUENCE tag itself.
        // When it was called with implicit tagging, the caller must match the marker, as is done
        // for contactID above.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        // Each part's content is written before the tag and length that precede it, so the buffer
        // fills from the end. Fields are therefore emitted last to first, and the finished bytes
        // read [0], [1], [2], [3], then the extensions.
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        if (this.u8sGroupclusterID != null) {
            tmpLength = this.u8sGroupclusterID.Encode (buffer, false);
            encodedLength += (int)(tmpLength);
            // The tag and length bytes are added to the running total. For example, a
            // two-character ASCII group cluster ID gives 2 content bytes plus 1 tag byte and 1
            // length byte, adding 4.
            encodedLength += (int)(buffer.EncodeTagAndLength (Asn1Tag.vCONTEXT,
                Asn1Tag.vIMPLICIT, 3, (int)tmpLength));
        }

        if (this.u8sGroupID != null) {
            tmpLength = this.u8sGroupID.Encode (buffer, false);
            encodedLength += (int)(tmpLength);
            encodedLength += (int)(buffer.EncodeTagAndLength (Asn1Tag.vCONTEXT,
                Asn1Tag.vIMPLICIT, 2, (int)tmpLength));
        }

        if (this.u8sItemID != null) {
            tmpLength = this.u8sItemID.Encode (buffer, false);
            encodedLength += (int)(tmpLength);
            encodedLength += (int)(buffer.EncodeTagAndLength (Asn1Tag.vCONTEXT,
                Asn1Tag.vIMPLICIT, 1, (int)tmpLength));
        }

        if (this.contactID != null) {
            tmpLength = this.contactID.Encode (buffer, false);
            encodedLength += (int)(tmpLength);
            // contactID is encoded without its own tag, and [0] is marked constructed because its
            // content is a structure rather than a single primitive value.
            encodedLength += (int)(buffer.EncodeTagAndLength (Asn1Tag.vCONTEXT,
                Asn1Tag.vCONSTRUCTED, 0, (int)tmpLength));
        }

        // The SEQUENCE header wraps everything written so far, using the summed length of all the
        // fields and the extension.
        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Null fields are left out, so an absent optional field and an unset field print the same
        // way.
        if (this.contactID != null)
            this.contactID.Print (_out, "contactID", _level+1);

        if (this.u8sItemID != null)
            this.u8sItemID.Print (_out, "u8sItemID", _level+1);

        if (this.u8sGroupID != null)
            this.u8sGroupID.Print (_out, "u8sGroupID", _level+1);

        if (this.u8sGroupclusterID != null)
            this.u8sGroupclusterID.Print (_out, "u8sGroupclusterID", _level+1);


        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        // The closing brace returns to the record's own level after the children printed at
        // _level+1.
        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: DeletedItem */

# endregion

# region class AsnDoUpdateSupportedUsersArgument

/* Structure component class: doUpdateSupportedUsersArgument */

[ComVisible(false)]
public class AsnDoUpdateSupportedUsersArgument : Asn1Type {
    /* Member variables */
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDoUpdateSupportedUsersArgument() 
    {
       // The record declares no known fields; its only content is extElem1.
       SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }


    /// <summary>
    /// Decode calls this so that an earlier extension is not kept when the new data is empty.
    /// </summary>
    public void Init()
    {
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // Because no known components are declared, any content at all becomes extension data, and
        // an empty record leaves extElem1 null.
        if (!context.Expired ()) {
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // The end-of-contents marker is consumed here only when the SEQUENCE tag was matched by
        // this method.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // With no extension and explicit tagging, only the SEQUENCE header with length 0 is
        // written, so the method returns 2. Without explicit tagging it writes nothing and returns
        // 0.
        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");


        // A record that has no extension prints as an empty pair of braces.
        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: doUpdateSupportedUsersArgument */

# endregion

# region class AsnDestroyMgmtSessionArgument

/* Structure component class: destroyMgmtSessionArgument */

[ComVisible(false)]
public class AsnDestroyMgmtSessionArgument : Asn1Type {
    /* Member variables */
    public Asn1UTF8String u8sSessionID;
    /// <summary>
    /// u8sSessionID is required: Decode throws when it is absent, and Encode uses it without a null
    /// check.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDestroyMgmtSessionArgument() 
    {
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /**
     * Preferred constructor for this component.  Use this routine to set all
     * non-optional elements at once.
     */
    public AsnDestroyMgmtSessionArgument (Asn1UTF8String u8sSessionID_)
    {
        this.u8sSessionID = u8sSessionID_;
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnDestroyMgmtSessionArgument (string u8sSessionID_)
    {
        // The string form wraps the argument in a new Asn1UTF8String before storing it.
        this.u8sSessionID = new Asn1UTF8String (u8sSessionID_);
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Decode calls this first so that no field from an earlier decode survives.
    /// </summary>
    public void Init()
    {
        u8sSessionID = null;
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // The session ID is untagged in the record, so it is matched by its universal UTF8String
        // tag 12. Passing false here and then decoding with explicitTagging true lets the string
        // read that tag itself.
        if (context.MatchElemTag(Asn1Tag.vUNIVERSAL ,Asn1Tag.vIMPLICIT, 12, lenHolder, false)) {
            this.u8sSessionID = new Asn1UTF8String();
            this.u8sSessionID.Decode (buffer, true, lenHolder.mValue);
        } else {
            // A record whose first component is not a UTF8String fails here, instead of returning
            // with u8sSessionID left null.
            throw new Asn1MissingRequiredException (buffer);
        }
        if (!context.Expired ()) {
            Asn1Tag savetag_2_ = buffer.PeekTag ();
            // A second UTF8String after the session ID is treated as an out-of-order or repeated
            // field, not as extension content.
            if (savetag_2_.Equals (Asn1Tag.vUNIVERSAL, Asn1Tag.vIMPLICIT, 12)) {
                throw new Asn1SeqOrderException ();
            }
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // An indefinite-length record is closed here only when this method read the SEQUENCE tag.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // u8sSessionID must be set before Encode, because a null value throws
        // NullReferenceException. It is written with its own universal tag, which is what Decode
        // expects to find.
        tmpLength = this.u8sSessionID.Encode (buffer, true);
        encodedLength += (int)(tmpLength);

        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Print checks for null even though Encode needs the field, so a partly filled object can
        // still be printed.
        if (this.u8sSessionID != null)
            this.u8sSessionID.Print (_out, "u8sSessionID", _level+1);


        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: destroyMgmtSessionArgument */

# endregion

# region class AsnDestroyMgmtSessionResult

/* Structure component class: destroyMgmtSessionResult */

[ComVisible(false)]
public class AsnDestroyMgmtSessionResult : Asn1Type {
    /* Member variables */
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDestroyMgmtSessionResult() 
    {
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }


    public void Init()
    {
        // Decode clears the extension through this method before reading.
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // The result carries only optional extension content; a zero-length body leaves extElem1
        // null.
        if (!context.Expired ()) {
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // This consumes the end-of-contents marker only when the SEQUENCE tag was matched here.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // An empty result with explicit tagging still produces a two-byte SEQUENCE header with
        // length 0.
        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");


        // When no extension is present, only the braces are printed.
        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: destroyMgmtSessionResult */

# endregion

# region class AsnDestroyUserSessionArgument

/* Structure component class: destroyUserSessionArgument */

[ComVisible(false)]
public class AsnDestroyUserSessionArgument : Asn1Type {
    /* Member variables */
    public Asn1UTF8String u8sSessionID;
    /// <summary>
    /// As in the management-session argument, this session ID is required on decode and is
    /// dereferenced unchecked on encode.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDestroyUserSessionArgument() 
    {
       // The same key is used as for the other session records.
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /**
     * Preferred constructor for this component.  Use this routine to set all
     * non-optional elements at once.
     */
    public AsnDestroyUserSessionArgument (Asn1UTF8String u8sSessionID_)
    {
        this.u8sSessionID = u8sSessionID_;
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public AsnDestroyUserSessionArgument (string u8sSessionID_)
    {
        // A plain string is wrapped in a new Asn1UTF8String.
        this.u8sSessionID = new Asn1UTF8String (u8sSessionID_);
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    public void Init()
    {
        u8sSessionID = null;
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // The string is matched by its universal tag and then reads that tag itself, because
        // explicitTagging is true in the inner Decode.
        if (context.MatchElemTag(Asn1Tag.vUNIVERSAL ,Asn1Tag.vIMPLICIT, 12, lenHolder, false)) {
            this.u8sSessionID = new Asn1UTF8String();
            this.u8sSessionID.Decode (buffer, true, lenHolder.mValue);
        } else {
            // A missing session ID stops decoding with an exception, so a successful Decode always
            // leaves u8sSessionID non-null.
            throw new Asn1MissingRequiredException (buffer);
        }
        if (!context.Expired ()) {
            Asn1Tag savetag_3_ = buffer.PeekTag ();
            // Any further UTF8String is rejected here so that it is not mistaken for extension
            // data.
            if (savetag_3_.Equals (Asn1Tag.vUNIVERSAL, Asn1Tag.vIMPLICIT, 12)) {
                throw new Asn1SeqOrderException ();
            }
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // This closes the indefinite form only when the SEQUENCE tag was read by this method.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // The session ID is written after the extension so that it ends up first in the bytes; a
        // null value throws here.
        tmpLength = this.u8sSessionID.Encode (buffer, true);
        encodedLength += (int)(tmpLength);

        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Print tolerates a null session ID that Encode would not accept.
        if (this.u8sSessionID != null)
            this.u8sSessionID.Print (_out, "u8sSessionID", _level+1);


        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: destroyUserSessionArgument */

# endregion

# region class AsnDestroyUserSessionResult

/* Structure component class: destroyUserSessionResult */

[ComVisible(false)]
public class AsnDestroyUserSessionResult : Asn1Type {
    /* Member variables */
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDestroyUserSessionResult() 
    {
       SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
    }


    public void Init()
    {
        // Clears the extension so a reused result does not carry stale content.
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // Any bytes in the body are taken as extension components, one per loop pass, until the
        // context expires.
        if (!context.Expired ()) {
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // The closing marker belongs to this method only when it matched the SEQUENCE tag.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // The header length covers only the extension bytes, or 0 when there is none.
        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");


        // Only the extension can appear inside the braces.
        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: destroyUserSessionResult */

# endregion

# region class AsnDeleteJournalEntriesArgument

/* Structure component class: deleteJournalEntriesArgument */

[ComVisible(false)]
public class AsnDeleteJournalEntriesArgument : Asn1Type {
    /* Member variables */
    public UTF8StringList u8sConnectionIDList;
    /// <summary>
    /// u8sConnectionIDList is required and is encoded with its own SEQUENCE tag inside the record.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDeleteJournalEntriesArgument() 
    {
       SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Preferred constructor for this component.  Use this routine to set all
     * non-optional elements at once.
     */
    public AsnDeleteJournalEntriesArgument (UTF8StringList u8sConnectionIDList_)
    {
        // The list object is stored as passed, so later changes to it by the caller show up when
        // this record is encoded.
        this.u8sConnectionIDList = u8sConnectionIDList_;
       SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public void Init()
    {
        // Decode clears both fields first, so a failed required match does not leave an old list
        // in place.
        u8sConnectionIDList = null;
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // The list is matched by universal constructed tag 16, the SEQUENCE tag, and
        // UTF8StringList then reads that tag itself because explicitTagging is true.
        if (context.MatchElemTag(Asn1Tag.vUNIVERSAL ,Asn1Tag.vCONSTRUCTED, 16, lenHolder, false)) {
            this.u8sConnectionIDList = new UTF8StringList();
            this.u8sConnectionIDList.Decode (buffer, true, lenHolder.mValue);
        } else {
            // A body that does not begin with a SEQUENCE fails here rather than yielding a null
            // list.
            throw new Asn1MissingRequiredException (buffer);
        }
        if (!context.Expired ()) {
            Asn1Tag savetag_4_ = buffer.PeekTag ();
            // A second SEQUENCE after the list counts as a repeated field and is rejected, not
            // stored as extension data.
            if (savetag_4_.Equals (Asn1Tag.vUNIVERSAL, Asn1Tag.vCONSTRUCTED, 16)) {
                throw new Asn1SeqOrderException ();
            }
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // The end-of-contents marker is consumed here only when the SEQUENCE tag was matched by
        // this method.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // The list is written after the extension so that it comes first in the bytes; a null list
        // throws here.
        tmpLength = this.u8sConnectionIDList.Encode (buffer, true);
        encodedLength += (int)(tmpLength);

        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Printing delegates to the list, which prints its own entries under this name one level
        // deeper.
        if (this.u8sConnectionIDList != null)
            this.u8sConnectionIDList.Print (_out, "u8sConnectionIDList", _level+1);


        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: deleteJournalEntriesArgument */

# endregion

# region class AsnDeleteJournalEntriesResult

/* Structure component class: deleteJournalEntriesResult */

[ComVisible(false)]
public class AsnDeleteJournalEntriesResult : Asn1Type {
    /* Member variables */
    public Asn1Integer iResult;
    /// <summary>
    /// iResult is required, using the universal INTEGER tag 2, and is written with that tag.
    /// </summary>
    public Asn1OpenExt extElem1;

    /* Constructors */
    public AsnDeleteJournalEntriesResult() 
    {
       SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    /**
     * Preferred constructor for this component.  Use this routine to set all
     * non-optional elements at once.
     */
    public AsnDeleteJournalEntriesResult (Asn1Integer iResult_)
    {
        this.iResult = iResult_;
       SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public AsnDeleteJournalEntriesResult (long iResult_)
    {
        // The long form wraps the number in a new Asn1Integer.
        this.iResult = new Asn1Integer (iResult_);
       SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
    }

    public void Init()
    {
        // Clears both fields so a decode that throws on a missing result leaves no earlier value
        // behind.
        iResult = null;
        extElem1 = null;
    }

    /* Decode/encode routines */
    public override void Decode (Asn1BerDecodeBuffer buffer,
        bool  explicitTagging, int implicitLength)
    {
        int decodedLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
        IntHolder lenHolder = new IntHolder();

        // The match leaves the INTEGER tag for Asn1Integer to read, because the inner Decode is
        // told explicitTagging true.
        if (context.MatchElemTag(Asn1Tag.vUNIVERSAL ,Asn1Tag.vIMPLICIT, 2, lenHolder, false)) {
            this.iResult = new Asn1Integer();
            this.iResult.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException (buffer);
        }
        if (!context.Expired ()) {
            Asn1Tag savetag_5_ = buffer.PeekTag ();
            // A second INTEGER after the result is rejected as a repeated field.
            if (savetag_5_.Equals (Asn1Tag.vUNIVERSAL, Asn1Tag.vIMPLICIT, 2)) {
                throw new Asn1SeqOrderException ();
            }
            this.extElem1 = new Asn1OpenExt();
            while (true) {
                this.extElem1.DecodeComponent (buffer);
                if (context.Expired ()) break;
            }
        } else {
            this.extElem1 = null;
        }


        // This closes an indefinite length only when the SEQUENCE tag was read here.
        if (explicitTagging && decodedLength == Asn1Const.ASN1_INDEFINITE_LEN) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer,
        bool explicitTagging)
    {
        int encodedLength = 0;
        int tmpLength;
        if (this.extElem1 != null) {
            tmpLength = this.extElem1.Encode (buffer, false);
            encodedLength += (int)tmpLength;
        }

        // For iResult 0, the content is one byte and the INTEGER tag and length add two, giving 3.
        // With explicit tagging and no extension, the SEQUENCE header adds two more, so the method
        // returns 5. A null iResult throws here.
        tmpLength = this.iResult.Encode (buffer, true);
        encodedLength += (int)(tmpLength);

        if (explicitTagging) {
            encodedLength += (int)buffer.EncodeTagAndLength 
                (Asn1Tag.SEQUENCE , encodedLength); 
        }
        return encodedLength;
    }

    public override void Print (TextWriter _out,
        string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        // Print skips a null result instead of failing as Encode would.
        if (this.iResult != null)
            this.iResult.Print (_out, "iResult", _level+1);


        if (this.extElem1 != null)
            this.extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} /* End Structure class: deleteJournalEntriesResult */

# endregion

# endregion
}
