/*
 * Holds a result with one optional setting plus any unknown extension components and converts it
 * to and from BER. Decode reads a context-specific [0] constructed element into setting when
 * present and collects the remaining components into extElem1. Encode writes extensions first and
 * setting last, wrapping it in a [0] header, then adds the SEQUENCE header if explicit tagging is
 * requested. Print writes non-null fields indented one level deeper.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDirectPersistGetSettingResult : Asn1Type {
    // elements belonging to this sequence
    public AsnConfigurationManagerConfigurationSetting setting;
    /// <summary>
    /// Stays null when the decoded sequence ends after setting.
    /// </summary>
    public Asn1OpenExt extElem1;

    public AsnMgmtDirectPersistGetSettingResult () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDirectPersistGetSettingResult (AsnConfigurationManagerConfigurationSetting setting_) {
        setting = setting_;
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    public void Init ()
    {
        setting = null;
        extElem1 = null;
    }

    public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
        int seqLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

        Init();

        Asn1BerDecodeContext gDecodingContext = new Asn1BerDecodeContext (buffer, seqLen);
        IntHolder holder = new IntHolder ();

        // Passing true consumes the [0] tag and length, so setting decodes implicitly with the
        // length in holder.
        if (gDecodingContext.MatchElemTag ((short)128, (short)32, 0, holder, true))
        {
            setting = new AsnConfigurationManagerConfigurationSetting ();
            setting.Decode (buffer, false, holder.mValue);

            // A holder value of -9999 means the [0] element used indefinite length, so its
            // end-of-contents marker must be read here or the next read would start on it.
            if (holder.mValue == -9999)  {
                /* Optional indef. len component decoded, match end-of-contents */
                MatchTag (buffer, Asn1Tag.EOC);
            }
        }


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

        if (setting != null) {
            encodedLen = setting.Encode (buffer, false);
            totalEncodedLen += encodedLen;
            // Only the contents length encodedLen is used for the header, so the sum counts the
            // contents once and the header bytes once.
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

        if (setting != null) setting.Print (_out, "setting", _level + 1);
        if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level); _out.WriteLine ("}");
    }
}

}
