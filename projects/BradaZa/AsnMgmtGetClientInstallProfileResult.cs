/*
 * Encodes and decodes, in BER, a SEQUENCE whose one required member is an
 * AsnMgmtClientInstallProfileData value, followed by optional unknown extension elements; Print
 * renders it as nested text. Decode matches the outer tag, resets the fields, reads the profile
 * and then collects any leftover elements. Encode builds the same content in reverse order and
 * returns the byte count it added.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetClientInstallProfileResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Must be non-null before Encode, which calls into it unguarded; the parameterless constructor
    /// leaves it null.
    /// </summary>
    public BradaZa.AsnMgmtClientInstallProfileData profileData;
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetClientInstallProfileResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetClientInstallProfileResult (
        BradaZa.AsnMgmtClientInstallProfileData profileData_
    ) {
        profileData = profileData_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    /// <summary>
    /// Decode calls this right after the outer tag, so values from an earlier decode on the same
    /// instance are gone before new ones are read.
    /// </summary>
    public void Init (
    ) {
        profileData = null;
        extElem1 = null;
    }

    public override void Decode (
Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer,
bool explicitTagging,
        int implicitLength
    ) {
        int len = explicitTagging ?
            MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
        Init ();

        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);
        Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();

        // The profile is itself a SEQUENCE (universal, constructed, tag 16); the length placed in
        // elemLen is handed to the nested Decode as its implicit length.
        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, elemLen, false)) {
            profileData = new BradaZa.AsnMgmtClientInstallProfileData();
            profileData.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        // Anything left after the profile is either a forbidden second SEQUENCE, which throws, or
        // extension content that the loop reads one component at a time until the sequence length
        // is used up.
        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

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
            // The extension goes in first because the encode buffer is filled back to front. The
            // SEQUENCE header, written last, therefore lands in front, and its length covers both
            // parts.
            totalLen += extElem1.Encode (buffer, false);
        }
        totalLen +=  profileData.Encode (buffer, true);

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (profileData != null) {
            profileData.Print (_out, "profileData", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetClientInstallProfileResult class
} // namespace BradaZa
