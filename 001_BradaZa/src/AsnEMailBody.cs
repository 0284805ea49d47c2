/*
 * Holds one e-mail body as a BER SEQUENCE of two required members, an OCTET STRING with the body
 * bytes and an INTEGER. Any extension elements that follow them are kept in extElem1. Decode reads
 * the two members by their universal tags and rejects a missing one, Encode writes them back to
 * front, and Print dumps them indented.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnEMailBody : Asn1Type {
    public Asn1OctetString binBodyData;
    public Asn1Integer iBodyEncoding;
    public Asn1OpenExt extElem1;

    public AsnEMailBody () 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }

    public AsnEMailBody (Asn1OctetString binBodyData_,  Asn1Integer iBodyEncoding_) 
    {
        this.binBodyData = binBodyData_;
        this.iBodyEncoding = iBodyEncoding_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps both plain values, so both required members are non-null afterwards.
    /// </summary>
    public AsnEMailBody (byte[] binBodyData_, 
            long iBodyEncoding_) 
    {
        this.binBodyData = new Asn1OctetString(binBodyData_);
        this.iBodyEncoding = new Asn1Integer(iBodyEncoding_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clearing every member means a reused object keeps nothing from an earlier Decode.
    /// </summary>
    public void Init () 
    {
        binBodyData = null;
        iBodyEncoding = null;
        extElem1 = null;
    }

    public override void Decode
        (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int totalLen;

        totalLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

        Init();
        Asn1BerDecodeContext ctxt = 
                           new Asn1BerDecodeContext (buffer, totalLen);
			IntHolder lenRef = new IntHolder();

        // OCTET STRING
        if (ctxt.MatchElemTag (0, 0, 4, lenRef, false)) {
            // A missing OCTET STRING, or a missing INTEGER after it, throws
            // Asn1MissingRequiredException.
            binBodyData = new Asn1OctetString();
            binBodyData.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // INTEGER
        if (ctxt.MatchElemTag (0, 0, 2, lenRef, false)) {
            iBodyEncoding = new Asn1Integer();
            iBodyEncoding.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // A second OCTET STRING or INTEGER after the INTEGER throws Asn1SeqOrderException; any
        // other trailing tag is collected into extElem1 until the content is used up.
        if (! ctxt.Expired()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            if (peekTag.Equals(0, 0, 4) ||
                peekTag.Equals(0, 0, 2))
                    throw new Asn1SeqOrderException();
            extElem1 = 
                new Asn1OpenExt();
            while (! ctxt.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else
            extElem1 = null;

        // An explicitly tagged SEQUENCE read with length -9999 ends with an EOC tag, which is
        // consumed so the buffer is left after this body.
        if (explicitTagging && totalLen == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    public override int Encode
        (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalLen;
        int len;


        totalLen = 0;

        if (extElem1 != null) {
            len = extElem1.Encode (buffer, false);
            totalLen += len;
        }

        // The INTEGER is written before the data because the buffer fills from its end, so the
        // bytes read data first. Neither member is null-checked, so both must be set before Encode
        // runs.
        len = iBodyEncoding.Encode (buffer, true);
        totalLen += len;

        len = binBodyData.Encode (buffer, true);
        totalLen += len;


        if (explicitTagging) {
            totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }

        return totalLen;
    }

    /// <summary>
    /// Each non-null member is printed one level deeper than the enclosing braces.
    /// </summary>
    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");

        if (binBodyData != null)
            binBodyData.Print (_out, "binBodyData", _level+1);
        if (iBodyEncoding != null)
            iBodyEncoding.Print (_out, "iBodyEncoding", _level+1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
