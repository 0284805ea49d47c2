/*
 * Holds a SEQUENCE of eleven required fields and an optional open extension, and converts it to
 * and from BER. The required fields are seven UTF-8 strings, three integers and one octet string.
 * Decode clears all fields and then reads them one by one in fixed order, throwing as soon as the
 * expected tag is not next. It finally gathers any trailing unknown elements into extElem1. Encode
 * writes the fields back to front into the buffer so they come out in Decode's order, then adds
 * the SEQUENCE header in front. Print dumps whichever fields are set, one nesting level deeper
 * than the caller.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;
using System.IO;

namespace BradaZa {
[ComVisible(false)]
/**
 * Type definition: Sequence
 */
public class AsnAVMediaChangeArgument : Asn1Type {
    // Member variables
    public Asn1UTF8String u8sCallID;
    public Asn1UTF8String endpointIDTo;
    public Asn1UTF8String connectedEndPointID;
    public Asn1Integer iMediaType;
    public Asn1UTF8String u8sUriFrom;
    public Asn1UTF8String u8sUriTo;
    public Asn1UTF8String u8sContentType;
    /// <summary>
    /// Carried as raw bytes in an OCTET STRING (universal tag 4), unlike the UTF-8 string fields
    /// around it.
    /// </summary>
    public Asn1OctetString u8sBody;
    public Asn1UTF8String u8sMediaID;
    public Asn1Integer iAvFlags;
    public Asn1Integer iAvDropReason;
    /// <summary>
    /// Collects whatever elements follow the eleven known fields during Decode so Encode can write
    /// them back; null when none were present.
    /// </summary>
    public Asn1OpenExt extElem1;

    // Initialize method
    
    public AsnAVMediaChangeArgument() {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /// <summary>
    /// Stores the given ASN.1 objects by reference as passed; extElem1 is left null, so nothing
    /// extra is encoded.
    /// </summary>
    public AsnAVMediaChangeArgument(Asn1UTF8String u8sCallID_, Asn1UTF8String endpointIDTo_, Asn1UTF8String connectedEndPointID_, Asn1Integer iMediaType_, Asn1UTF8String u8sUriFrom_, Asn1UTF8String u8sUriTo_, Asn1UTF8String u8sContentType_, Asn1OctetString u8sBody_, Asn1UTF8String u8sMediaID_, Asn1Integer iAvFlags_, Asn1Integer iAvDropReason_) {
        u8sCallID = u8sCallID_;
        endpointIDTo = endpointIDTo_;
        connectedEndPointID = connectedEndPointID_;
        iMediaType = iMediaType_;
        u8sUriFrom = u8sUriFrom_;
        u8sUriTo = u8sUriTo_;
        u8sContentType = u8sContentType_;
        u8sBody = u8sBody_;
        u8sMediaID = u8sMediaID_;
        iAvFlags = iAvFlags_;
        iAvDropReason = iAvDropReason_;
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /// <summary>
    /// Wraps each plain value in a new ASN.1 object: the three long arguments become INTEGER values
    /// and the byte array becomes the OCTET STRING body.
    /// </summary>
    public AsnAVMediaChangeArgument(String u8sCallID_, String endpointIDTo_, String connectedEndPointID_, long iMediaType_, String u8sUriFrom_, String u8sUriTo_, String u8sContentType_, byte[] u8sBody_, String u8sMediaID_, long iAvFlags_, long iAvDropReason_) {
        u8sCallID = new Asn1UTF8String(u8sCallID_);
        endpointIDTo = new Asn1UTF8String(endpointIDTo_);
        connectedEndPointID = new Asn1UTF8String(connectedEndPointID_);
        iMediaType = new Asn1Integer(iMediaType_);
        u8sUriFrom = new Asn1UTF8String(u8sUriFrom_);
        u8sUriTo = new Asn1UTF8String(u8sUriTo_);
        u8sContentType = new Asn1UTF8String(u8sContentType_);
        u8sBody = new Asn1OctetString(u8sBody_);
        u8sMediaID = new Asn1UTF8String(u8sMediaID_);
        iAvFlags = new Asn1Integer(iAvFlags_);
        iAvDropReason = new Asn1Integer(iAvDropReason_);
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public void Init() {
        u8sCallID = null;
        endpointIDTo = null;
        connectedEndPointID = null;
        iMediaType = null;
        u8sUriFrom = null;
        u8sUriTo = null;
        u8sContentType = null;
        u8sBody = null;
        u8sMediaID = null;
        iAvFlags = null;
        iAvDropReason = null;
        extElem1 = null;
    }

    // Decode method
    
    public override void Decode(Asn1BerDecodeBuffer buffer
        , bool explicitTagging, int implicitLength)
    {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Clears every field first so nothing from an earlier decode into this object, above all
        // an old extension, leaks into the new result.
        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,totalLength);

        IntHolder length = new IntHolder();

        // Fields carry only their universal type tags (12 UTF8String, 2 INTEGER, 4 OCTET STRING),
        // so runs of same-typed fields are told apart purely by position. For example, if
        // connectedEndPointID is left out, the third match meets iMediaType's INTEGER tag, fails,
        // and Asn1MissingRequiredException is thrown.
        bool b0_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b0_)
        {
            
            u8sCallID = new Asn1UTF8String();
            u8sCallID.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b1_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b1_)
        {
            
            endpointIDTo = new Asn1UTF8String();
            endpointIDTo.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b2_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b2_)
        {
            
            connectedEndPointID = new Asn1UTF8String();
            connectedEndPointID.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Tag 2 marks the first INTEGER, the point where the leading run of three strings must
        // have ended.
        bool b3_ = context.MatchElemTag((short)0, (short)0, 2, length, false);
        if (b3_)
        {
            
            iMediaType = new Asn1Integer();
            iMediaType.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b4_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b4_)
        {
            
            u8sUriFrom = new Asn1UTF8String();
            u8sUriFrom.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b5_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b5_)
        {
            
            u8sUriTo = new Asn1UTF8String();
            u8sUriTo.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b6_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b6_)
        {
            
            u8sContentType = new Asn1UTF8String();
            u8sContentType.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Tag 4, OCTET STRING, holds the body bytes and sits between the content type and the
        // media ID strings.
        bool b7_ = context.MatchElemTag((short)0, (short)0, 4, length, false);
        if (b7_)
        {
            
            u8sBody = new Asn1OctetString();
            u8sBody.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b8_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b8_)
        {
            
            u8sMediaID = new Asn1UTF8String();
            u8sMediaID.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // iAvFlags and iAvDropReason are consecutive INTEGERs, so only their order separates them;
        // a single integer here makes the second match fail.
        bool b9_ = context.MatchElemTag((short)0, (short)0, 2, length, false);
        if (b9_)
        {
            
            iAvFlags = new Asn1Integer();
            iAvFlags.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        bool b10_ = context.MatchElemTag((short)0, (short)0, 2, length, false);
        if (b10_)
        {
            
            iAvDropReason = new Asn1Integer();
            iAvDropReason.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Any bytes still inside the sequence after all eleven fields are handled as extension
        // data.
        if (!context.Expired())
        {
            Asn1Tag tag_ = buffer.PeekTag();
            // A tag matching any root field type here means a known field turned up after the
            // point where it belonged, so decoding fails instead of absorbing it as an extension.
            bool b_ = (tag_.Equals
                        ((short)0, (short)0, 12)
                        || tag_.Equals
                        ((short)0, (short)0, 2)
                        || tag_.Equals
                        ((short)0, (short)0, 4));
            if (b_) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            // Each pass reads one whole element, of any tag, into the open extension until the
            // sequence's length is used up.
            for (;;) {
                extElem1.DecodeComponent(buffer);
                if (context.Expired()) break;            }
        }
        else
        {
            extElem1 = null;
        }

        // An indefinite-length sequence ends with an end-of-contents marker that has to be
        // consumed before returning.
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    // Encode method

    public override int Encode(Asn1BerEncodeBuffer buffer
        , bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        
        // The buffer fills from its end, so the extension goes in first and the fields follow in
        // reverse, leaving u8sCallID first on the wire as Decode reads it. Reordering these calls
        // changes the wire order and breaks decoding.
        if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }

        
        // Every root field must be non-null by this point; Encode does no null checks, unlike
        // Print.
        encodeLength = iAvDropReason.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = iAvFlags.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sMediaID.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sBody.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sContentType.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sUriTo.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sUriFrom.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = iMediaType.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = connectedEndPointID.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = endpointIDTo.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = u8sCallID.Encode(buffer, true);
        totalLength += encodeLength;

        // The SEQUENCE tag and length are added last, in front of the content, and their byte
        // count is included in the returned total.
        if (explicitTagging) {
            totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    // Print method

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");

        // Unset fields are skipped, so printing works on partly filled objects.
        if (u8sCallID != null) {
            u8sCallID.Print(_out,"u8sCallID", _level+1);
        }

        if (endpointIDTo != null) {
            endpointIDTo.Print(_out,"endpointIDTo", _level+1);
        }

        if (connectedEndPointID != null) {
            connectedEndPointID.Print(_out,"connectedEndPointID", _level+1);
        }

        if (iMediaType != null) {
            iMediaType.Print(_out,"iMediaType", _level+1);
        }

        if (u8sUriFrom != null) {
            u8sUriFrom.Print(_out,"u8sUriFrom", _level+1);
        }

        if (u8sUriTo != null) {
            u8sUriTo.Print(_out,"u8sUriTo", _level+1);
        }

        if (u8sContentType != null) {
            u8sContentType.Print(_out,"u8sContentType", _level+1);
        }

        if (u8sBody != null) {
            u8sBody.Print(_out,"u8sBody", _level+1);
        }

        if (u8sMediaID != null) {
            u8sMediaID.Print(_out,"u8sMediaID", _level+1);
        }

        if (iAvFlags != null) {
            iAvFlags.Print(_out,"iAvFlags", _level+1);
        }

        if (iAvDropReason != null) {
            iAvDropReason.Print(_out,"iAvDropReason", _level+1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out,"extElem1", _level+1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
