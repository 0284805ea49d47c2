/*
 * Carries two required UTF8String values, key and objectName, plus any unknown extension
 * components, and converts them to and from BER. Decode expects the two strings in that order,
 * each with its own universal UTF8String tag, then collects the rest of the sequence into
 * extElem1. Encode writes extensions, then objectName, then key, so the buffer fills from the end
 * and reads back in declared order. Print lists the non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDirectPersistGetSettingArgument : Asn1Type {
    // elements belonging to this sequence
    public Asn1UTF8String key;
    public Asn1UTF8String objectName;
    public Asn1OpenExt extElem1;

    public AsnMgmtDirectPersistGetSettingArgument () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDirectPersistGetSettingArgument (Asn1UTF8String key_, Asn1UTF8String objectName_) {
        key = key_;
        objectName = objectName_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    /// <summary>
    /// Wraps plain strings so callers need not build the Asn1UTF8String values themselves.
    /// </summary>
    public AsnMgmtDirectPersistGetSettingArgument (string key_, string objectName_) {
        key = new Asn1UTF8String(key_);
        objectName = new Asn1UTF8String(objectName_);
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Called at the start of Decode so an instance reused for decoding keeps no values from a
    /// previous message.
    /// </summary>
    public void Init ()
    {
        key = null;
        objectName = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // The tag is only checked here, not consumed, so the string decodes its own tag. Both
        // strings share the same tag, which is why order alone tells key from objectName.
        if (gDecodingContext.MatchElemTag ((short)0, (short)0, 12, holder, false)) {
            key = new Asn1UTF8String ();
            key.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (gDecodingContext.MatchElemTag ((short)0, (short)0, 12, holder, false)) {
            objectName = new Asn1UTF8String ();
            objectName.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            // A third UTF8String after the two required ones is rejected as an order error instead
            // of being taken as an extension.
            if (tag.Equals ((short)0, (short)0, 12))
                throw new Asn1SeqOrderException ();


            extElem1 = new Asn1OpenExt ();

            while (! gDecodingContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        } else extElem1 = null;

        if (explicitTagging && seqLen == -9999)  {
            /* Optional indef. len sequence decoded, match end-of-contents */
            MatchTag (buffer, Asn1Tag.EOC);
        }
    }

    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalEncodedLen = 0, encodedLen;

        // encode extension elements/groups, if present
        if (extElem1 != null) {
            encodedLen = extElem1.Encode (buffer,false);
            totalEncodedLen += encodedLen;
        }

        // Both strings must be set before encoding, since they are dereferenced without a null
        // check. Init and the default constructor leave them null.
        encodedLen = objectName.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = key.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (key != null) key.Print (_out, "key", _level + 1);
        if (objectName != null) objectName.Print (_out, "objectName", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
