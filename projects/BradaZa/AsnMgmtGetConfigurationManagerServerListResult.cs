/*
 * Reads and writes, as BER, a SEQUENCE made of a required AsnMgmtConfigurationManagerServerList
 * followed by zero or more extension elements that are not interpreted here, and prints the result
 * as indented text. Decode and Encode handle the two parts in opposite orders. Decode reads the
 * server list and then the extensions, while Encode writes the extensions and then the list,
 * because its buffer grows toward the front.
 */
namespace BradaZa
{
using System;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetConfigurationManagerServerListResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Must be set before Encode. Decode either assigns it or throws Asn1MissingRequiredException.
    /// </summary>
    public BradaZa.AsnMgmtConfigurationManagerServerList serverList;
    public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetConfigurationManagerServerListResult (
    ) {
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

    public AsnMgmtGetConfigurationManagerServerListResult (
        BradaZa.AsnMgmtConfigurationManagerServerList serverList_
    ) {
        serverList = serverList_;
        SetKey (
        _UC_Server_Access_Protocol_ManagementValues._rtkey);
    }


    public void Init (
    ) {
        serverList = null;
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

        // The context bounds reads to this sequence's length, so Expired tells when the last
        // member has been consumed.
        Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, len);
        Com.Garlabex.Asn1.Runtime.IntHolder elemLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();

        if (context.MatchElemTag (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16, elemLen, false)) {
            this.serverList = new BradaZa.AsnMgmtConfigurationManagerServerList();
            this.serverList.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
        }

        if (!context.Expired ()) {
            Com.Garlabex.Asn1.Runtime.Asn1Tag nextTag = buffer.PeekTag ();

            // A second SEQUENCE tag would be a repeated server list and is refused; every other
            // tag is treated as extension data.
            if (nextTag.Equals (Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIV, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 16)) {
                throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
            }

            extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
            for ( ; !context.Expired (); extElem1.DecodeComponent (buffer))
                ;
        }
        else {
            // No elements follow the list, so no extension object is kept, and Encode and Print
            // skip it.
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
        // Because the server list is added after the extensions, it ends up in front of them in
        // the final bytes; swapping these two calls would change the wire order.
        totalLen +=  this.serverList.Encode (buffer, true);

        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (this.serverList != null) {
            this.serverList.Print (_out, "serverList", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
} // End of BradaZa.AsnMgmtGetConfigurationManagerServerListResult class
} // namespace BradaZa
