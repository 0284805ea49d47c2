/*
 * Holds one absence record as an extensible ASN.1 SEQUENCE and converts it to and from BER. The
 * record has eight required fields, an optional parameter block, and any unknown trailing
 * extension elements. Decode clears every field with Init, reads the fields strictly in
 * declaration order, throws when a required one is missing, and gathers whatever follows into
 * extElem1. Encode writes the same fields in reverse order into a buffer filled back to front, so
 * the bytes come out in declaration order. Print dumps the non-null fields as an indented tree.
 */
using System;
using System.Runtime.InteropServices;


namespace BradaZa
{

using Com.Garlabex.Asn1.Runtime;

[ComVisible(false)]
public class AsnAbsentState : Asn1Type {

    /* encode/decode member variables */

    public Asn1UTF8String u8sContactId;
    public Asn1UTF8String u8sUsername;
    /// <summary>
    /// Both times are carried as ASN.1 REAL values under universal tag 9, and the plain-value
    /// constructors build them from a double.
    /// </summary>
    public AsnSystemTime stTimeFrom;
    public AsnSystemTime stTimeTo;
    /// <summary>
    /// Both integer states are decoded under universal tag 2, and nothing here checks iAbsentState
    /// against the values named in AsnAbsentStateEnum.
    /// </summary>
    public Asn1Integer iAbsentState;
    public Asn1UTF8String u8sMessage;
    public Asn1UTF8String u8sAbsentReason;
    public Asn1Integer iPresenceState;
    /// <summary>
    /// Null means absent: Encode skips it, and Decode sets it only if a constructed SEQUENCE tag
    /// follows iPresenceState.
    /// </summary>
    public AsnOptionalParameters optionalParams;
    /// <summary>
    /// No constructor sets this field; only Decode fills it, with every element left in the
    /// sequence after the known fields, and Encode writes it back unchanged after them.
    /// </summary>
    public Asn1OpenExt extElem1;



    /*
     * Constructors 
     */
    public AsnAbsentState () {
        // Every constructor ends with this same SetKey call, so instances built any way share the
        // runtime key.
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }



    /* optional constructor */
    public AsnAbsentState (
        Asn1UTF8String u8sContactId_,
        Asn1UTF8String u8sUsername_,
        AsnSystemTime stTimeFrom_,
        AsnSystemTime stTimeTo_,
        Asn1Integer iAbsentState_,
        Asn1UTF8String u8sMessage_,
        Asn1UTF8String u8sAbsentReason_,
        Asn1Integer iPresenceState_,
        AsnOptionalParameters optionalParams_) {
            // Stores the given objects as they are, without checks, so a null passed here makes
            // Encode fail later; extElem1 stays null.
            u8sContactId = u8sContactId_;
            u8sUsername = u8sUsername_;
            stTimeFrom = stTimeFrom_;
            stTimeTo = stTimeTo_;
            iAbsentState = iAbsentState_;
            u8sMessage = u8sMessage_;
            u8sAbsentReason = u8sAbsentReason_;
            iPresenceState = iPresenceState_;
            optionalParams = optionalParams_;
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }


    /* no optional member(s) */
    public AsnAbsentState (
        Asn1UTF8String u8sContactId_,
        Asn1UTF8String u8sUsername_,
        AsnSystemTime stTimeFrom_,
        AsnSystemTime stTimeTo_,
        Asn1Integer iAbsentState_,
        Asn1UTF8String u8sMessage_,
        Asn1UTF8String u8sAbsentReason_,
        Asn1Integer iPresenceState_) {
            // Same as the fuller overload, but optionalParams stays null, so Encode emits no
            // parameter block.
            u8sContactId = u8sContactId_;
            u8sUsername = u8sUsername_;
            stTimeFrom = stTimeFrom_;
            stTimeTo = stTimeTo_;
            iAbsentState = iAbsentState_;
            u8sMessage = u8sMessage_;
            u8sAbsentReason = u8sAbsentReason_;
            iPresenceState = iPresenceState_;
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }




    /* optional constructor */
    public AsnAbsentState (
        string u8sContactId_,
        string u8sUsername_,
        double stTimeFrom_,
        double stTimeTo_,
        long iAbsentState_,
        string u8sMessage_,
        string u8sAbsentReason_,
        long iPresenceState_,
        AsnOptionalParameters optionalParams_) {
            // Wraps each plain value in its ASN.1 type: the doubles become AsnSystemTime values
            // and the longs become Asn1Integer values.
            u8sContactId = new Asn1UTF8String(u8sContactId_);
            u8sUsername = new Asn1UTF8String(u8sUsername_);
            stTimeFrom = new AsnSystemTime(stTimeFrom_);
            stTimeTo = new AsnSystemTime(stTimeTo_);
            iAbsentState = new Asn1Integer(iAbsentState_);
            u8sMessage = new Asn1UTF8String(u8sMessage_);
            u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
            iPresenceState = new Asn1Integer(iPresenceState_);
            optionalParams = optionalParams_;
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }


    /* no optional member(s) */
    public AsnAbsentState (
        string u8sContactId_,
        string u8sUsername_,
        double stTimeFrom_,
        double stTimeTo_,
        long iAbsentState_,
        string u8sMessage_,
        string u8sAbsentReason_,
        long iPresenceState_) {
            // Plain-value form without the parameter block, so optionalParams and extElem1 both
            // stay null.
            u8sContactId = new Asn1UTF8String(u8sContactId_);
            u8sUsername = new Asn1UTF8String(u8sUsername_);
            stTimeFrom = new AsnSystemTime(stTimeFrom_);
            stTimeTo = new AsnSystemTime(stTimeTo_);
            iAbsentState = new Asn1Integer(iAbsentState_);
            u8sMessage = new Asn1UTF8String(u8sMessage_);
            u8sAbsentReason = new Asn1UTF8String(u8sAbsentReason_);
            iPresenceState = new Asn1Integer(iPresenceState_);
        SetKey( _UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
    }





#region Methods

    /* Initialize member variables */

    public void Init () {
        // Decode calls this first so a reused object keeps nothing from an earlier value, and
        // absent optional parts end up null.
        u8sContactId = null;
        u8sUsername = null;
        stTimeFrom = null;
        stTimeTo = null;
        iAbsentState = null;
        u8sMessage = null;
        u8sAbsentReason = null;
        iPresenceState = null;
        optionalParams = null;
        extElem1 = null;
    }



    /* BER Decode method */

    /**
     * Decodes data into this object from a BER or DER encoding buffer.
     *
     * @param buffer  Buffer containing BER or DER encoded data.
     * @param explicitTagging  Flag specifying whether EXPLICIT tagging
     *                         UNIVERSAL (16) is expected.
     * @param implicitLength   Length of constructed encoding to decode if
     *                         using implicit tagging.  .
     *
     * @exception  Com.Garlabex.Asn1.Runtime.Asn1Exception
     *          Thrown if a decoding error occurs.
     */
    public override void Decode(
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the outer SEQUENCE tag is read here and its length is used;
        // otherwise the caller supplies the length of the contents.
        int implicitLen = (explicitTagging) ?
                           MatchTag (buffer, Asn1Tag.SEQUENCE) :
                           implicitLength;

        Init();

        // The context tracks how much of that length is left, so Expired tells when the sequence
        // contents end.
        Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, implicitLen);
        IntHolder lenHolder = new IntHolder();






        // Each MatchElemTag checks the next tag's class, form and number (here universal,
        // primitive, 12 for UTF8String) and stores the element length in lenHolder for the Decode
        // call that follows.
        bool decoded1 = context1.MatchElemTag (0, 0, 12, lenHolder, false);
        if (decoded1) {
            u8sContactId = new Asn1UTF8String();
            u8sContactId.Decode (buffer, true, lenHolder.mValue);
        } else {
            // A wrong or missing tag at any required position aborts the decode; fields read
            // before it remain set and the rest stay null.
            throw new Asn1MissingRequiredException(buffer);
        }






        bool decoded2 = context1.MatchElemTag (0, 0, 12, lenHolder, false);
        if (decoded2) {
            u8sUsername = new Asn1UTF8String();
            u8sUsername.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        // Tag 9 is the universal REAL tag, expected for both time fields in turn.
        bool decoded3 = context1.MatchElemTag (0, 0, 9, lenHolder, false);
        if (decoded3) {
            stTimeFrom = new AsnSystemTime();
            stTimeFrom.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        bool decoded4 = context1.MatchElemTag (0, 0, 9, lenHolder, false);
        if (decoded4) {
            stTimeTo = new AsnSystemTime();
            stTimeTo.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        // Tag 2 is INTEGER, used for iAbsentState here and for iPresenceState below.
        bool decoded5 = context1.MatchElemTag (0, 0, 2, lenHolder, false);
        if (decoded5) {
            iAbsentState = new Asn1Integer();
            iAbsentState.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        bool decoded6 = context1.MatchElemTag (0, 0, 12, lenHolder, false);
        if (decoded6) {
            u8sMessage = new Asn1UTF8String();
            u8sMessage.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        bool decoded7 = context1.MatchElemTag (0, 0, 12, lenHolder, false);
        if (decoded7) {
            u8sAbsentReason = new Asn1UTF8String();
            u8sAbsentReason.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        bool decoded8 = context1.MatchElemTag (0, 0, 2, lenHolder, false);
        if (decoded8) {
            iPresenceState = new Asn1Integer();
            iPresenceState.Decode (buffer, true, lenHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }






        // The parameter block is a constructed SEQUENCE (form 32, tag 16); if a different tag
        // follows, the field is left unset and no exception is thrown.
        bool decoded9 = context1.MatchElemTag (0, 32, 16, lenHolder, false);
        if (decoded9) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode (buffer, true, lenHolder.mValue);
        }

        // Anything left after the known fields is treated as extension data.
        if ( !context1.Expired()) {
            for (;;) {
                Asn1Tag nextElemTag = buffer.PeekTag();
                // If the next tag matches a known field type, the input repeats or reorders known
                // fields, and this is reported as a sequence order error rather than taken as an
                // extension; for example, a second UTF8String after iPresenceState throws here.
                bool missingOrOutOfOrder = nextElemTag.Equals(0, 0, 12)
                                        || nextElemTag.Equals(0, 0, 9)
                                        || nextElemTag.Equals(0, 0, 2)
                                        || nextElemTag.Equals(0, 32, 16);
                if (missingOrOutOfOrder) {
                    throw new Asn1SeqOrderException();
                }

                // All remaining elements, however many, go into one open extension object; the for
                // loop runs once and only serves to allow the break.
                extElem1 = new Asn1OpenExt();
                while (!context1.Expired()) { 
                    extElem1.DecodeComponent(buffer);
                }
                break;
            }
        } else {
            extElem1 = null;
        }

        // An end-of-contents tag is matched only when the outer tag was read here and its length
        // came back as -9999.
        if (explicitTagging && (implicitLen == -9999)) {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }



    /* BER Encode method */

    /**
     * BER encodes the data of this object into the supplied buffer.
     *
     * @param buffer  Buffer in which to write encoded data.
     * @param explicitTagging  Flag specifying whether or not to encode with
     *                         EXPLICIT or IMPLICIT tagging.
     *
     * @return  Total encoded length.
     *
     * @exception  Com.Garlabex.Asn1.Runtime.Asn1Exception
     *          Thrown if an encoding error occurs.
     */
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // Fields are written from last to first because the buffer is filled back to front, which
        // is why the SEQUENCE tag and length are written last yet end up at the front.
        int totalBytes = 0;
        int encodeLen;





        // Extensions are written without a tag of their own, so their stored elements follow the
        // known fields in the output.
        if (extElem1 != null) {
            encodeLen = extElem1.Encode (buffer, false);
            totalBytes += encodeLen;
        }




        if (optionalParams != null) {
            encodeLen = optionalParams.Encode (buffer, true);
            totalBytes += encodeLen;
        }

        // The eight required members are encoded unconditionally, so each must be non-null or this
        // throws a NullReferenceException.
        encodeLen = iPresenceState.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = u8sAbsentReason.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = u8sMessage.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = iAbsentState.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = stTimeTo.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = stTimeFrom.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = u8sUsername.Encode (buffer, true);
        totalBytes += encodeLen;

        encodeLen = u8sContactId.Encode (buffer, true);
        totalBytes += encodeLen;

        // At this point totalBytes counts only the contents, which is the length the header needs;
        // the header size is then added so the caller gets the full length, for example 40 bytes
        // of contents plus a 2-byte tag and length returns 42.
        if (explicitTagging) {
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }

        return totalBytes;
    }


    /**
     * Prints the value of this ASN.1 type.
     *
     * @param _out  TextWriter to print to.
     */
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        // Prints the name and an opening brace at this level, each non-null member one level
        // deeper, and the closing brace at this level; null members are left out rather than
        // printed empty.
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (u8sContactId != null) {
            u8sContactId.Print(_out, "u8sContactId", _level + 1);
        }
        if (u8sUsername != null) {
            u8sUsername.Print(_out, "u8sUsername", _level + 1);
        }
        if (stTimeFrom != null) {
            stTimeFrom.Print(_out, "stTimeFrom", _level + 1);
        }
        if (stTimeTo != null) {
            stTimeTo.Print(_out, "stTimeTo", _level + 1);
        }
        if (iAbsentState != null) {
            iAbsentState.Print(_out, "iAbsentState", _level + 1);
        }
        if (u8sMessage != null) {
            u8sMessage.Print(_out, "u8sMessage", _level + 1);
        }
        if (u8sAbsentReason != null) {
            u8sAbsentReason.Print(_out, "u8sAbsentReason", _level + 1);
        }
        if (iPresenceState != null) {
            iPresenceState.Print(_out, "iPresenceState", _level + 1);
        }
        if (optionalParams != null) {
            optionalParams.Print(_out, "optionalParams", _level + 1);
        }


        if (extElem1 != null) {
            extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent(_out, _level); _out.WriteLine("}");
    }



#endregion
}

}
