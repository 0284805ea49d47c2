/*
 * Carries two required configuration values, one listing settings to update or create and one
 * listing settings to remove, plus any unknown extension components, and converts them to and from
 * BER. Both are plain SEQUENCEs with the same universal tag, so Decode assigns them purely by
 * position and then gathers leftover components into extElem1. Encode writes extensions, then
 * settingsToRemove, then settingsToUpdateOrCreate, so the buffer fills from the end and the bytes
 * come out in declared order.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDirectPersistSetMultipleSettingsArgument : Asn1Type {
    // elements belonging to this sequence
    public AsnConfigurationManagerConfiguration settingsToUpdateOrCreate;
    public AsnConfigurationManagerConfiguration settingsToRemove;
    public Asn1OpenExt extElem1;

    public AsnMgmtDirectPersistSetMultipleSettingsArgument () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDirectPersistSetMultipleSettingsArgument (AsnConfigurationManagerConfiguration settingsToUpdateOrCreate_, AsnConfigurationManagerConfiguration settingsToRemove_) {
        settingsToUpdateOrCreate = settingsToUpdateOrCreate_;
        settingsToRemove = settingsToRemove_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    /// <summary>
    /// Decode calls this first, so a failed decode leaves the fields decoded so far set and the
    /// rest null.
    /// </summary>
    public void Init ()
    {
        settingsToUpdateOrCreate = null;
        settingsToRemove = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // The SEQUENCE tag is only checked, so the configuration decodes its own tag and length.
        // If either value is missing, decoding stops with an exception.
        if (gDecodingContext.MatchElemTag ((short)0, (short)32, 16, holder, false)) {
            settingsToUpdateOrCreate = new AsnConfigurationManagerConfiguration ();
            settingsToUpdateOrCreate.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (gDecodingContext.MatchElemTag ((short)0, (short)32, 16, holder, false)) {
            settingsToRemove = new AsnConfigurationManagerConfiguration ();
            settingsToRemove.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            // A third SEQUENCE after the two required ones cannot be told apart from them, so it
            // is rejected as an order error rather than treated as an extension.
            if (tag.Equals ((short)0, (short)32, 16))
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

        // Both values must be non-null before encoding, since neither is checked before its Encode
        // call.
        encodedLen = settingsToRemove.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        encodedLen = settingsToUpdateOrCreate.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        if (explicitTagging)
            totalEncodedLen +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);

        return totalEncodedLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (settingsToUpdateOrCreate != null) settingsToUpdateOrCreate.Print (_out, "settingsToUpdateOrCreate", _level + 1);
        if (settingsToRemove != null) settingsToRemove.Print (_out, "settingsToRemove", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
