/*
 * Holds a BER-encoded SEQUENCE and converts it to and from bytes through the ASN.1 runtime. The
 * SEQUENCE has eight required members, two optional strings under context tags and an open
 * extension. Constructors fill the fields either from runtime wrapper objects or from plain long
 * and string values, and each one installs the same runtime key. Decode clears the object with
 * Init, then reads the members in a fixed order and throws when a required one is absent. Encode
 * writes the members back last-to-first into the reverse-filling buffer, and Print dumps them as
 * an indented tree.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnRegisterServerArgument : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// First required member, an INTEGER (universal tag 2); Decode fails unless it is the first
    /// element of the sequence.
    /// </summary>
    public Asn1Integer iVersion;
    public Asn1UTF8String u8sVersion;
    public Asn1UTF8String u8sServerName;
    public Asn1UTF8String u8sServerID;
    public Asn1UTF8String u8sServerPassword;
    /// <summary>
    /// Required list of UTF-8 strings, carried as a constructed SEQUENCE OF (universal tag 16); the
    /// long/string constructors store it as given rather than wrapping it.
    /// </summary>
    public UTF8StringList presenceDomains;
    public Asn1UTF8String u8sSystemID;
    public Asn1Integer iInterfaceVersion;
    /// <summary>
    /// Optional, carried under context tag [0] with UTF8String contents; null means absent, and
    /// Encode then leaves it out.
    /// </summary>
    public Asn1UTF8String u8sJWTPublicKey;
    /// <summary>
    /// Optional, carried under context tag [1]; when both optional fields are present it must
    /// follow the [0] field.
    /// </summary>
    public Asn1UTF8String u8sHardwareID;
    /// <summary>
    /// Unknown trailing components found after the last known member, kept so that Encode writes
    /// them back; null when the input had none.
    /// </summary>
    public Asn1OpenExt extElem1;

    /// <summary>
    /// Empty instance for Decode to fill; every field stays null until then.
    /// </summary>
    public AsnRegisterServerArgument()
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Stores the given runtime objects by reference; extElem1 stays null.
    /// </summary>
    public AsnRegisterServerArgument (
        Asn1Integer iVersion_,
        Asn1UTF8String u8sVersion_,
        Asn1UTF8String u8sServerName_,
        Asn1UTF8String u8sServerID_,
        Asn1UTF8String u8sServerPassword_,
        UTF8StringList presenceDomains_,
        Asn1UTF8String u8sSystemID_,
        Asn1Integer iInterfaceVersion_,
        Asn1UTF8String u8sJWTPublicKey_,
        Asn1UTF8String u8sHardwareID_)
    {
        iVersion = iVersion_;
        u8sVersion = u8sVersion_;
        u8sServerName = u8sServerName_;
        u8sServerID = u8sServerID_;
        u8sServerPassword = u8sServerPassword_;
        presenceDomains = presenceDomains_;
        u8sSystemID = u8sSystemID_;
        iInterfaceVersion = iInterfaceVersion_;
        u8sJWTPublicKey = u8sJWTPublicKey_;
        u8sHardwareID = u8sHardwareID_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Leaves u8sJWTPublicKey, u8sHardwareID and extElem1 null, so Encode omits all three.
    /// </summary>
    public AsnRegisterServerArgument (
        Asn1Integer iVersion_,
        Asn1UTF8String u8sVersion_,
        Asn1UTF8String u8sServerName_,
        Asn1UTF8String u8sServerID_,
        Asn1UTF8String u8sServerPassword_,
        UTF8StringList presenceDomains_,
        Asn1UTF8String u8sSystemID_,
        Asn1Integer iInterfaceVersion_)
    {
        iVersion = iVersion_;
        u8sVersion = u8sVersion_;
        u8sServerName = u8sServerName_;
        u8sServerID = u8sServerID_;
        u8sServerPassword = u8sServerPassword_;
        presenceDomains = presenceDomains_;
        u8sSystemID = u8sSystemID_;
        iInterfaceVersion = iInterfaceVersion_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new runtime object, e.g. iVersion_ 3 becomes an Asn1Integer
    /// holding 3; presenceDomains_ is stored directly.
    /// </summary>
    public AsnRegisterServerArgument (
        long iVersion_,
        string u8sVersion_,
        string u8sServerName_,
        string u8sServerID_,
        string u8sServerPassword_,
        UTF8StringList presenceDomains_,
        string u8sSystemID_,
        long iInterfaceVersion_,
        string u8sJWTPublicKey_,
        string u8sHardwareID_)
    {
        iVersion = new Asn1Integer (iVersion_);
        u8sVersion = new Asn1UTF8String (u8sVersion_);
        u8sServerName = new Asn1UTF8String (u8sServerName_);
        u8sServerID = new Asn1UTF8String (u8sServerID_);
        u8sServerPassword = new Asn1UTF8String (u8sServerPassword_);
        presenceDomains = presenceDomains_;
        u8sSystemID = new Asn1UTF8String (u8sSystemID_);
        iInterfaceVersion = new Asn1Integer (iInterfaceVersion_);
        u8sJWTPublicKey = new Asn1UTF8String (u8sJWTPublicKey_);
        u8sHardwareID = new Asn1UTF8String (u8sHardwareID_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Same wrapping as above, but without the two optional strings, which stay null.
    /// </summary>
    public AsnRegisterServerArgument (
        long iVersion_,
        string u8sVersion_,
        string u8sServerName_,
        string u8sServerID_,
        string u8sServerPassword_,
        UTF8StringList presenceDomains_,
        string u8sSystemID_,
        long iInterfaceVersion_)
    {
        iVersion = new Asn1Integer (iVersion_);
        u8sVersion = new Asn1UTF8String (u8sVersion_);
        u8sServerName = new Asn1UTF8String (u8sServerName_);
        u8sServerID = new Asn1UTF8String (u8sServerID_);
        u8sServerPassword = new Asn1UTF8String (u8sServerPassword_);
        presenceDomains = presenceDomains_;
        u8sSystemID = new Asn1UTF8String (u8sSystemID_);
        iInterfaceVersion = new Asn1Integer (iInterfaceVersion_);
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Called at the start of Decode, so an instance reused for a second message cannot carry
    /// optional fields or extension data over from the first one.
    /// </summary>
    public void Init()
    {
        iVersion = null;
        u8sVersion = null;
        u8sServerName = null;
        u8sServerID = null;
        u8sServerPassword = null;
        presenceDomains = null;
        u8sSystemID = null;
        iInterfaceVersion = null;
        u8sJWTPublicKey = null;
        u8sHardwareID = null;
        extElem1 = null;
    }

    /// <summary>
    /// Reads the members in declaration order; implicitLength is used only when explicitTagging is
    /// false, meaning the caller has already consumed the SEQUENCE tag and length.
    /// </summary>
    public override void Decode (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        // With explicit tagging, the SEQUENCE tag is matched here and its length returned; that
        // length may be the indefinite-length marker handled at the end of this method.
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE):
            implicitLength;

        Init();

        /* decode the type Sequence - AsnRegisterServerArgument */
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
        // Receives the length of each matched element for the child Decode calls.
        IntHolder seqDecodeHolder = new IntHolder();

        /* Decoding element [0][UNIVERSAL 2][UNIVERSAL 2] : via type reference iVersion */
        if (seqContext.MatchElemTag (0, 0, 2, seqDecodeHolder, false)) {
            iVersion = new Asn1Integer();
            iVersion.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            // A missing or misplaced required field aborts the whole decode.
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sVersion */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sVersion = new Asn1UTF8String();
            u8sVersion.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sServerName */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sServerName = new Asn1UTF8String();
            u8sServerName.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sServerID */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sServerID = new Asn1UTF8String();
            u8sServerID.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sServerPassword */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sServerPassword = new Asn1UTF8String();
            u8sServerPassword.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [0][UNIVERSAL 16][UNIVERSAL 16] */
        if (seqContext.MatchElemTag (0, 32, 16, seqDecodeHolder, false)) {
            /* decode the type sequence of - UTF8StringList */
            presenceDomains = new UTF8StringList();
            // The list decoder reads its own SEQUENCE tag, which is why the match above asks for
            // form 32 (constructed) with tag 16.
            presenceDomains.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 12][UNIVERSAL 12] : via type reference u8sSystemID */
        if (seqContext.MatchElemTag (0, 0, 12, seqDecodeHolder, false)) {
            u8sSystemID = new Asn1UTF8String();
            u8sSystemID.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element [UNIVERSAL 2][UNIVERSAL 2] : via type reference iInterfaceVersion */
        if (seqContext.MatchElemTag (0, 0, 2, seqDecodeHolder, false)) {
            iInterfaceVersion = new Asn1Integer();
            iInterfaceVersion.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        /* Decoding element  (optional) [128][UNIVERSAL 12]*/
        if (seqContext.MatchElemTag (128, 0, 0, seqDecodeHolder, true)) {
            // Decoding with explicitTagging false and the holder's length means the [0] tag
            // carries the string contents directly, in place of the UTF8String tag.
            u8sJWTPublicKey = new Asn1UTF8String();
            u8sJWTPublicKey.Decode (buffer, false, seqDecodeHolder.mValue);
        }
        /* Decoding element  (optional) [128][UNIVERSAL 12]*/
        if (seqContext.MatchElemTag (128, 0, 1, seqDecodeHolder, true)) {
            // Tag [1] is tried only after [0], so the two optional fields are accepted only in
            // that order.
            u8sHardwareID = new Asn1UTF8String();
            u8sHardwareID.Decode (buffer, false, seqDecodeHolder.mValue);
        }

        // Any content left after the known fields is either a misplaced known element or extension
        // data.
        if (!seqContext.Expired ()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            // A tag belonging to any declared member at this point means a field is repeated or
            // out of order, e.g. a second UTF8String (tag 12) after iInterfaceVersion.
            if (peekTag.Equals(0, 0, 2) ||
                peekTag.Equals(0, 0, 12) ||
                peekTag.Equals(0, 32, 16) ||
                peekTag.Equals(128, 0, 0) ||
                peekTag.Equals(128, 0, 1))
            {
                throw new Asn1SeqOrderException();
            }

            // Everything else up to the end of the sequence is collected, one component at a time,
            // into the open extension.
            extElem1 = new Asn1OpenExt();
            while (!seqContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else {
            extElem1 = null;
        }

        /* explicitTagging && Indefinite Length */
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH))
        {
                // An indefinite-length SEQUENCE ends with an end-of-contents marker; consuming it
                // leaves the buffer just past this value for the caller.
                MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    /// <summary>
    /// The BER encode buffer is filled from the end backwards, so members are written last-to-first
    /// and each call returns the bytes it added. The sum is the content length used for the
    /// SEQUENCE header. All eight required fields must be non-null.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength = 0, encodeLength;

        /* Encoding the SEQUENCE type - AsnRegisterServerArgument (in reverse order) */
        /* encoding the optional element extElem1 */
        if (extElem1 != null) {
            // Extension components are written first so that they appear last in the output, after
            // every known member.
            encodeLength = extElem1.Encode (buffer, false /* implicitTagging */);
            totalEncodedLength += encodeLength ;
        }

        /* encoding the optional element u8sHardwareID */
        if (u8sHardwareID != null) {
            // Writes only the string contents; the [1] header added next takes the place of the
            // UTF8String tag.
            encodeLength =
                u8sHardwareID.Encode (buffer, false);
            totalEncodedLength += encodeLength;

            // Example: 5 content bytes get a 2-byte header (context class, primitive, tag 1,
            // length 5), which adds 7 to the total.
            totalEncodedLength +=
                buffer.EncodeTagAndLength ((short)128, (short)0, 1, encodeLength);
        }

        /* encoding the optional element u8sJWTPublicKey */
        if (u8sJWTPublicKey != null) {
            encodeLength =
                u8sJWTPublicKey.Encode (buffer, false);
            totalEncodedLength += encodeLength;

            // Same implicit wrapping, this time with context tag [0].
            totalEncodedLength +=
                buffer.EncodeTagAndLength ((short)128, (short)0, 0, encodeLength);
        }


        /* encoding the reference element */
        encodeLength = iInterfaceVersion.Encode (buffer, true);
        // The call above writes the INTEGER with its own universal tag because explicitTagging is
        // true; required members keep their native tags.
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = u8sSystemID.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the type reference element presenceDomains of type UTF8StringList */
        encodeLength = presenceDomains.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = u8sServerPassword.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = u8sServerID.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = u8sServerName.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = u8sVersion.Encode (buffer, true);
        totalEncodedLength += encodeLength ;

        /* encoding the reference element */
        encodeLength = iVersion.Encode (buffer, true);
        // iVersion is written last, so it ends up first in the output, in the order Decode
        // expects.
        totalEncodedLength += encodeLength ;


        /* explicitTagging */
        if (explicitTagging)
        {
            // Prefixes the universal SEQUENCE tag and the total content length; without explicit
            // tagging the caller must write any outer tag itself.
            totalEncodedLength +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        // Returns every byte added, including the header when explicitTagging is true.
        return totalEncodedLength;
    }

    /// <summary>
    /// Writes a "name {" ... "}" block with each present member one level deeper; null members,
    /// including absent optional ones, are skipped rather than printed.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");

        if (iVersion != null)
            iVersion.Print (_out, "iVersion", _level + 1);
        if (u8sVersion != null)
            u8sVersion.Print (_out, "u8sVersion", _level + 1);
        if (u8sServerName != null)
            u8sServerName.Print (_out, "u8sServerName", _level + 1);
        if (u8sServerID != null)
            u8sServerID.Print (_out, "u8sServerID", _level + 1);
        if (u8sServerPassword != null)
            u8sServerPassword.Print (_out, "u8sServerPassword", _level + 1);
        if (presenceDomains != null)
            presenceDomains.Print (_out, "presenceDomains", _level + 1);
        if (u8sSystemID != null)
            u8sSystemID.Print (_out, "u8sSystemID", _level + 1);
        if (iInterfaceVersion != null)
            iInterfaceVersion.Print (_out, "iInterfaceVersion", _level + 1);
        if (u8sJWTPublicKey != null)
            u8sJWTPublicKey.Print (_out, "u8sJWTPublicKey", _level + 1);
        if (u8sHardwareID != null)
            u8sHardwareID.Print (_out, "u8sHardwareID", _level + 1);

        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
    }
}}
