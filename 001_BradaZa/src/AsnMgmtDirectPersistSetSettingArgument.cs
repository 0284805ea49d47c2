/*
 * Carries one required setting plus any unknown extension components and converts it to and from
 * BER. Decode requires a universal SEQUENCE as the first component and fills setting from it, then
 * collects the rest into extElem1. Encode writes extensions and then setting, adding the outer
 * SEQUENCE header only under explicit tagging. Print shows non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {

public class AsnMgmtDirectPersistSetSettingArgument : Asn1Type {
    // elements belonging to this sequence
    public AsnConfigurationManagerConfigurationSetting setting;
    public Asn1OpenExt extElem1;

    public AsnMgmtDirectPersistSetSettingArgument () {
        this.SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtDirectPersistSetSettingArgument (AsnConfigurationManagerConfigurationSetting setting_) {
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

        // The component decodes with explicit tagging, reading its own SEQUENCE tag. A missing
        // setting throws Asn1MissingRequiredException and leaves setting null.
        if (gDecodingContext.MatchElemTag ((short)0, (short)32, 16, holder, false)) {
            setting = new AsnConfigurationManagerConfigurationSetting ();
            setting.Decode (buffer, true, holder.mValue);
        }
        else
            throw new Asn1MissingRequiredException (buffer);


        if (!gDecodingContext.Expired ()) {
            Asn1Tag tag = buffer.PeekTag ();
            // A second SEQUENCE here is rejected as an order error, since it would carry the same
            // tag as setting.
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

        // setting must be set before encoding, because it is called without a null check, unlike
        // extElem1.
        encodedLen = setting.Encode (buffer, true);
        totalEncodedLen += encodedLen;


        // When explicitTagging is false the caller supplies the outer tag, and only the contents
        // length is returned.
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
