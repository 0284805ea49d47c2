/*
 * Holds one e-mail attachment as a BER SEQUENCE of four required members, followed by any
 * extension elements kept in extElem1. The members are the data as an OCTET STRING, two
 * UTF8Strings and an INTEGER. Decode reads them in that order and rejects a missing one, Encode
 * writes them back to front, and Print dumps them indented.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnEMailAttachment : Asn1Type {
    public Asn1OctetString binAttachmentData;
    public Asn1UTF8String u8sAttachmentFileName;
    public Asn1UTF8String u8sContentID;
    public Asn1Integer iAttachmentEncoding;
    public Asn1OpenExt extElem1;

    public AsnEMailAttachment () 
    {
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);  
    }

    public AsnEMailAttachment (Asn1OctetString binAttachmentData_,
                               Asn1UTF8String u8sAttachmentFileName_, 
                               Asn1UTF8String u8sContentID_,  Asn1Integer iAttachmentEncoding_) 
    {
        this.binAttachmentData = binAttachmentData_;
        this.u8sAttachmentFileName = u8sAttachmentFileName_;
        this.u8sContentID = u8sContentID_;
        this.iAttachmentEncoding = iAttachmentEncoding_;
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value, so all four required members are non-null afterwards and the object
    /// can be encoded as is.
    /// </summary>
    public AsnEMailAttachment (byte[] binAttachmentData_, 
                    String u8sAttachmentFileName_, String u8sContentID_, 
                    long iAttachmentEncoding_) 
    {
        this.binAttachmentData = new Asn1OctetString(binAttachmentData_);
        this.u8sAttachmentFileName = new Asn1UTF8String(u8sAttachmentFileName_);
        this.u8sContentID = new Asn1UTF8String(u8sContentID_);
        this.iAttachmentEncoding = new Asn1Integer(iAttachmentEncoding_);
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Clearing every member means a reused object keeps nothing from an earlier Decode.
    /// </summary>
    public void Init () 
    {
        binAttachmentData = null;
        u8sAttachmentFileName = null;
        u8sContentID = null;
        iAttachmentEncoding = null;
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
            // A missing or mistagged member throws Asn1MissingRequiredException, since all four
            // are required.
            binAttachmentData = new Asn1OctetString();
            binAttachmentData.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // UTF8String
        if (ctxt.MatchElemTag (0, 0, 12, lenRef, false)) {
            u8sAttachmentFileName = new Asn1UTF8String();
            u8sAttachmentFileName.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // UTF8String
        if (ctxt.MatchElemTag (0, 0, 12, lenRef, false)) {
            // File name and content ID share tag (0, 0, 12), so only their position tells them
            // apart; if the two strings were swapped in the stream, they would decode without
            // error into the wrong fields.
            u8sContentID = new Asn1UTF8String();
            u8sContentID.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // INTEGER
        if (ctxt.MatchElemTag (0, 0, 2, lenRef, false)) {
            iAttachmentEncoding = new Asn1Integer();
            iAttachmentEncoding.Decode (buffer, true, lenRef.mValue);
        }
        else 
            throw new Asn1MissingRequiredException(buffer);

        // Tags 4, 12 and 2 after the INTEGER count as out of order and throw. So a third
        // UTF8String never becomes extension data; only other tags are collected into extElem1.
        if (! ctxt.Expired()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            if (peekTag.Equals(0, 0, 4) ||
                peekTag.Equals(0, 0, 12) ||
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
        // consumed so the buffer is left after this attachment.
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

        // Written from the last member to the first, after any extension data. None of the four is
        // null-checked, so each must be set before Encode runs.
        len = iAttachmentEncoding.Encode (buffer, true);
        totalLen += len;

        len = u8sContentID.Encode (buffer, true);
        totalLen += len;

        len = u8sAttachmentFileName.Encode (buffer, true);
        totalLen += len;

        len = binAttachmentData.Encode (buffer, true);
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

        if (binAttachmentData != null)
            binAttachmentData.Print (_out, "binAttachmentData", _level+1);
        if (u8sAttachmentFileName != null)
            u8sAttachmentFileName.Print (_out, "u8sAttachmentFileName", _level+1);
        if (u8sContentID != null)
            u8sContentID.Print (_out, "u8sContentID", _level+1);
        if (iAttachmentEncoding != null)
            iAttachmentEncoding.Print (_out, "iAttachmentEncoding", _level+1);
        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level+1);

        Indent (_out, _level);
        _out.WriteLine ("}");
    }
}

}
