/*
 * Carries a database connector login request as a BER SEQUENCE with trailing extension components.
 * It has seven required fields: user name, password, iVersion, iDatabaseCapabilities,
 * iDatabaseType, database name and database info. Decode resets every field, then reads the seven
 * fields strictly in declaration order, throwing on the first one whose tag does not match;
 * anything left is gathered into extElem1. Encode walks the same list backwards and then adds the
 * SEQUENCE header when explicitly tagged. Print emits the set fields one indent level deeper than
 * the name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnDatabaseConnectorLoginArgument : Asn1Type
{
    public Asn1UTF8String u8sUserName;
    public Asn1UTF8String u8sPassword;
    /// <summary>
    /// The three Asn1Integer fields all use the INTEGER tag and are told apart only by their
    /// position in the sequence.
    /// </summary>
    public Asn1Integer iVersion;
    public Asn1Integer iDatabaseCapabilities;
    public Asn1Integer iDatabaseType;
    public Asn1UTF8String u8sDatabaseName;
    public Asn1UTF8String u8sDatabaseInfo;
    public Asn1OpenExt extElem1;
    
    public AsnDatabaseConnectorLoginArgument()
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public AsnDatabaseConnectorLoginArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sPassword_, Asn1Integer iVersion_, Asn1Integer iDatabaseCapabilities_, Asn1Integer iDatabaseType_, Asn1UTF8String u8sDatabaseName_, Asn1UTF8String u8sDatabaseInfo_)
    {
        u8sUserName = u8sUserName_;
        u8sPassword = u8sPassword_;
        iVersion = iVersion_;
        iDatabaseCapabilities = iDatabaseCapabilities_;
        iDatabaseType = iDatabaseType_;
        u8sDatabaseName = u8sDatabaseName_;
        u8sDatabaseInfo = u8sDatabaseInfo_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps plain strings and longs in new runtime objects, so every field is set as Encode
    /// requires.
    /// </summary>
    public AsnDatabaseConnectorLoginArgument(String u8sUserName_, String u8sPassword_, long iVersion_, long iDatabaseCapabilities_, long iDatabaseType_, String u8sDatabaseName_, String u8sDatabaseInfo_)
    {
        u8sUserName = new Asn1UTF8String(u8sUserName_);
        u8sPassword = new Asn1UTF8String(u8sPassword_);
        iVersion = new Asn1Integer(iVersion_);
        iDatabaseCapabilities = new Asn1Integer(iDatabaseCapabilities_);
        iDatabaseType = new Asn1Integer(iDatabaseType_);
        u8sDatabaseName = new Asn1UTF8String(u8sDatabaseName_);
        u8sDatabaseInfo = new Asn1UTF8String(u8sDatabaseInfo_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    public void Init()
    {
        u8sUserName = null;
        u8sPassword = null;
        iVersion = null;
        iDatabaseCapabilities = null;
        iDatabaseType = null;
        u8sDatabaseName = null;
        u8sDatabaseInfo = null;
        extElem1 = null;
    }

    public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        
        int sequenceLength;
        sequenceLength = explicitTagging ?
            MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clears all eight fields first, so nothing from a previous Decode survives.
        Init ();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sequenceLength);
        IntHolder lenHolder = new IntHolder();

        // Tag number 12 is UTF8String. User name and password are the first two of these strings
        // and are told apart only by order.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sUserName = new Asn1UTF8String();
            u8sUserName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sPassword = new Asn1UTF8String();
            u8sPassword.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // Tag number 2 is INTEGER. After the two strings, the next three INTEGER elements fill
        // iVersion, iDatabaseCapabilities and iDatabaseType in that order, and a string arriving
        // here throws Asn1MissingRequiredException.
        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iVersion = new Asn1Integer();
            iVersion.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iDatabaseCapabilities = new Asn1Integer();
            iDatabaseCapabilities.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 2, lenHolder, false))
        {
            iDatabaseType = new Asn1Integer();
            iDatabaseType.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        // These are the last two strings: the first becomes u8sDatabaseName and the second
        // u8sDatabaseInfo.
        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sDatabaseName = new Asn1UTF8String();
            u8sDatabaseName.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (context.MatchElemTag(0, 0, 12, lenHolder, false))
        {
            u8sDatabaseInfo = new Asn1UTF8String();
            u8sDatabaseInfo.Decode(buffer, true, lenHolder.mValue);
        }
        else
            throw new Asn1MissingRequiredException(buffer);

        if (! context. Expired ())
        {
        Asn1Tag tag;
        tag = buffer.PeekTag ();
        // Both tags used by root fields are checked, since an extra string or integer after
        // u8sDatabaseInfo is out of order rather than an extension.
        if (tag.Equals (0, 0, 12) || tag.Equals (0, 0, 2))
        {
            throw new Asn1SeqOrderException ();
        }
        else
        {
            extElem1 = new Asn1OpenExt ();
          // The loop runs until the sequence content is used up, so every remaining component,
          // however many, ends up in the one extElem1.
          while (! context.Expired ())
            extElem1.DecodeComponent (buffer);
        }
        }
        else
            extElem1 = null;
        
        // With the indefinite form and an explicit tag, the end-of-contents marker belongs to this
        // level and is consumed here.
        if (explicitTagging && (sequenceLength == Asn1Type.UNKNOWN_LENGTH))
        {
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } /* Decode */

    
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength = 0;
        int encodedLength;
         if (extElem1 != null)
        {
            encodedLength = extElem1.Encode (buffer, false);
            totalEncodedLength += encodedLength;
        }
        // Fields are written last to first, and all seven must be non-null before Encode is
        // called.
        encodedLength = u8sDatabaseInfo.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = u8sDatabaseName.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = iDatabaseType.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = iDatabaseCapabilities.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        // An iVersion of 1 adds 3 bytes (tag, length 1, one content byte). A value of 300 needs
        // two content bytes, so it adds 4.
        encodedLength = iVersion.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = u8sPassword.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        encodedLength = u8sUserName.Encode(buffer, true);
        totalEncodedLength += encodedLength;
        if (explicitTagging)
        {
            // The header is added only after the body, so its length field can hold the final body
            // size. For example, 40 content bytes give a 2-byte header, and 42 is returned.
            totalEncodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        

        return totalEncodedLength;
    } /* Encode */

    
    public override void Print (TextWriter _out, String _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (u8sUserName != null)
            u8sUserName.Print (_out, "u8sUserName", _level + 1);
        if (u8sPassword != null)
            u8sPassword.Print (_out, "u8sPassword", _level + 1);
        if (iVersion != null)
            iVersion.Print (_out, "iVersion", _level + 1);
        if (iDatabaseCapabilities != null)
            iDatabaseCapabilities.Print (_out, "iDatabaseCapabilities", _level + 1);
        if (iDatabaseType != null)
            iDatabaseType.Print (_out, "iDatabaseType", _level + 1);
        if (u8sDatabaseName != null)
            u8sDatabaseName.Print (_out, "u8sDatabaseName", _level + 1);
        if (u8sDatabaseInfo != null)
            u8sDatabaseInfo.Print (_out, "u8sDatabaseInfo", _level + 1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    } /* Print */

} /* End of AsnDatabaseConnectorLoginArgument */

}
