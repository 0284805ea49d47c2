/*
 * Holds a result with one optional settings value plus any unknown extension components, and
 * converts it to and from BER. Decode reads an optional context-specific [0] constructed element
 * into settings, then gathers whatever is left of the sequence into extElem1. Encode writes the
 * same parts in reverse order, extensions first, so the buffer fills from the end. Print writes
 * the non-null fields as an indented tree.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDirectPersistGetMultipleSettingsResult : Asn1Type {
    // elements belonging to this sequence
    public AsnConfigurationManagerConfiguration settings;
    public Asn1OpenExt extElem1;

    public AsnMgmtDirectPersistGetMultipleSettingsResult () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDirectPersistGetMultipleSettingsResult (AsnConfigurationManagerConfiguration settings_) {
        settings = settings_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init ()
    {
        settings = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // The [0] tag and its length are consumed here, so settings decodes only its contents,
        // with implicit tagging and the length left in holder. If the tag is absent, settings
        // stays null.
        if (gDecodingContext.MatchElemTag ((short)128, (short)32, 0, holder, true))
        {
            settings = new AsnConfigurationManagerConfiguration ();
            settings.Decode (buffer, false, holder.mValue);

            if (holder.mValue == -9999)  {
                /* Optional indef. len component decoded, match end-of-contents */
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


        // Anything left after the root components is extension data. A second [0] element here
        // means a repeated or misplaced component rather than an extension.
        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            if (tag.Equals ((short)128, (short)32, 0))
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

        if (settings != null) {
            encodedLen = settings.Encode (buffer, false);
            totalEncodedLen += encodedLen;
            // The [0] header is added after the contents because its length is only known then.
            // For a 10-byte settings encoding this adds a tag byte and a one-byte length, giving
            // 12.
            totalEncodedLen += buffer.EncodeTagAndLength (new Asn1Tag ((short)128, (short)32, 0), encodedLen);
        }


        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (settings != null) settings.Print (_out, "settings", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
