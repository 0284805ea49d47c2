/*
 * Converts a SEQUENCE between BER bytes and an object, and prints it; the SEQUENCE holds one
 * required AsnMgmtConfigurationManagerSettings value and any number of trailing extension
 * elements. Decode reads the settings first and then hands every remaining element to extElem1.
 * Encode writes extElem1, then the settings, then the SEQUENCE header, each in front of the
 * previous write, which yields the order Decode reads.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetConfigurationManagerSettingsResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Required member. Encode dereferences it unguarded, so a result built with the parameterless
    /// constructor needs it assigned before encoding.
    /// </summary>
    public BradaZa.AsnMgmtConfigurationManagerSettings settings;
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetConfigurationManagerSettingsResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetConfigurationManagerSettingsResult (
        BradaZa.AsnMgmtConfigurationManagerSettings settings_
    ) {
        settings = settings_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init (
    ) {
        settings = null;
        extElem1 = null;
    }

    public override void Decode (
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
bool explicitTagging,
        int implicitLength
    ) {
        // With explicit tagging, the outer SEQUENCE tag is matched here and its length returned;
        // otherwise the caller has already read the tag and passes the length in.
        int len = explicitTagging ?
            MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
        Init ();

        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);
        Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();

        // If the first element is not a SEQUENCE, the settings are missing and decoding stops with
        // Asn1MissingRequiredException.
        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, elemLen, false)) {
            this.settings = new BradaZa.AsnMgmtConfigurationManagerSettings();
            this.settings.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

            // Only a second SEQUENCE is rejected; any other tag after the settings is accepted as
            // an extension.
            if (nextTag.Equals (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16)) {
                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
            }

            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
            for ( ; !context.Expired (); extElem1.DecodeComponent (buffer))
                ;
        }
        else {
            extElem1 = null;
        }

        if (explicitTagging && len == -9999) {
            MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
        }
    }

    public override int Encode (
        Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer,
        bool explicitTagging
    ) {
        int totalLen = 0;

        // Encode open type list extElem1.
        if (extElem1 != null) {
            totalLen += extElem1.Encode (buffer, false);
        }
        totalLen +=  this.settings.Encode (buffer, true);

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        // The total counts every byte written here, including the header when explicitTagging is
        // true, so an enclosing encoder can add it to its own length.
        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (this.settings != null) {
            this.settings.Print (_out, "settings", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetConfigurationManagerSettingsResult class
} // namespace BradaZa
