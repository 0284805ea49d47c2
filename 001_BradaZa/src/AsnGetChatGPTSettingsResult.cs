/*
 * Converts a SEQUENCE holding one required AsnChatGPTSettings value plus an open extension block
 * to and from BER. Decode resets the fields, requires the settings as the first, SEQUENCE-tagged
 * element, and collects anything after them into extElem1. Encode writes the extension block, then
 * the settings, and finally the SEQUENCE header when explicitTagging is set. Print writes an
 * indented view of the non-null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
/** Instances of this class encode and decode
 *  AsnGetChatGPTSettingsResult ::= SEQUENCE {
 *      settings                AsnChatGPTSettings,
 *      ...
 *  }
 */
public class AsnGetChatGPTSettingsResult : Asn1Type
{

    /// <summary>
    /// Required: Decode throws Asn1MissingRequiredException when it is absent, and Encode calls it
    /// without a null check.
    /// </summary>
    public AsnChatGPTSettings settings;
    public Asn1OpenExt extElem1 = null;  /* OPTIONAL extension block */

    public AsnGetChatGPTSettingsResult() {
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }


    public AsnGetChatGPTSettingsResult
    (
        AsnChatGPTSettings settings_
    )
    {
        settings = settings_;
        SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
    }


    public void Init()
    {
        settings = null;
        extElem1 = null;
    }


    public override void
    Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int mark =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE)
                            : implicitLength;
        // Init clears fields so a reused instance keeps no extension block from an earlier decode.
        Init();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, mark);
        IntHolder octetlen = new IntHolder();

        // The universal SEQUENCE tag must come first, because the settings are the only named
        // component.
        if (context.MatchElemTag(0, 0x20, 16, octetlen, false)) {
            settings = new AsnChatGPTSettings();
            settings.Decode(buffer, true, octetlen.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);

        if (!context.Expired()) {
            Asn1Tag pdu_tag = buffer.PeekTag();

            // A further SEQUENCE directly after the settings is rejected as misordered instead of
            // being kept as an extension.
            if (pdu_tag.Equals(0, 0x20, 16)) {
                throw new Asn1SeqOrderException();
            } else {
                extElem1 = new Asn1OpenExt();
                while (!context.Expired())
                    extElem1.DecodeComponent(buffer);
            }
        } else
            extElem1 = null;

        if (explicitTagging && mark == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }


    public override int
    Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totenclen = 0;
        int retlen;


        if (extElem1 != null) {
            retlen = extElem1.Encode(buffer, false);
            totenclen += retlen;
        }

        // The extension block is already in the buffer, so the settings come next, and the header
        // added afterwards covers the sum held in totenclen.
        retlen = settings.Encode(buffer, true);
        totenclen += retlen;

        if (explicitTagging) {
            totenclen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
                                                   totenclen);
        }

        return totenclen;
    }


    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        if (settings != null) settings.Print(_out, "settings", _level+1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

} // end of AsnGetChatGPTSettingsResult class

} // end of namespace
