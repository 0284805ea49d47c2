/*
 * Holds a SEQUENCE of two required fields and an optional open extension, and converts it to and
 * from BER. The required fields are a nested call/connection structure and a UTF-8 connection ID
 * string. Decode clears the fields and reads the two known fields in fixed order, throwing if
 * either is absent. It then gathers any trailing unknown elements into extElem1. Encode writes the
 * same fields back to front into the buffer and adds the SEQUENCE header last. Print writes an
 * indented, brace-delimited dump of whichever fields are set.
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
public class AsnAVMakeCallResult : Asn1Type {
    // Member variables
    public AsnAVCallAndConnectionID callAndConnectionID;
    public Asn1UTF8String u8sCTIConnectionID;
    /// <summary>
    /// Holds any elements found after the two known fields during Decode, so that Encode writes
    /// them out again; null when there are none.
    /// </summary>
    public Asn1OpenExt extElem1;

    // Initialize method
    
    public AsnAVMakeCallResult() {
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public AsnAVMakeCallResult(AsnAVCallAndConnectionID callAndConnectionID_, Asn1UTF8String u8sCTIConnectionID_) {
        callAndConnectionID = callAndConnectionID_;
        u8sCTIConnectionID = u8sCTIConnectionID_;
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    /// <summary>
    /// Wraps the plain string in a new Asn1UTF8String; the extension stays null.
    /// </summary>
    public AsnAVMakeCallResult(AsnAVCallAndConnectionID callAndConnectionID_, String u8sCTIConnectionID_) {
        callAndConnectionID = callAndConnectionID_;
        u8sCTIConnectionID = new Asn1UTF8String(u8sCTIConnectionID_);
        SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
    }

    public void Init() {
        callAndConnectionID = null;
        u8sCTIConnectionID = null;
        extElem1 = null;
    }

    // Decode method
    
    public override void Decode(Asn1BerDecodeBuffer buffer
        , bool explicitTagging, int implicitLength)
    {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

        // Resets every field, extElem1 included, so values left from an earlier decode into this
        // same object never survive into the new result.
        Init();

        Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,totalLength);

        IntHolder length = new IntHolder();

        // Universal class, constructed form, tag 16 is a SEQUENCE, the form of the nested
        // call/connection structure; if it is not next, the required field counts as missing.
        bool b0_ = context.MatchElemTag((short)0, (short)32, 16, length, false);
        if (b0_)
        {
            
            callAndConnectionID = new AsnAVCallAndConnectionID();
            callAndConnectionID.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // Universal tag 12 is UTF8String; this field must come second, right after the nested
        // structure.
        bool b1_ = context.MatchElemTag((short)0, (short)0, 12, length, false);
        if (b1_)
        {
            
            u8sCTIConnectionID = new Asn1UTF8String();
            u8sCTIConnectionID.Decode(buffer, true, length.mValue);
            
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!context.Expired())
        {
            // Anything left inside the sequence is treated as an extension, unless its tag matches
            // a root field's tag, which means a known field arrived out of place.
            Asn1Tag tag_ = buffer.PeekTag();
            bool b_ = (tag_.Equals
                        ((short)0, (short)32, 16)
                        || tag_.Equals
                        ((short)0, (short)0, 12));
            if (b_) {
                throw new Asn1SeqOrderException();
            }
            extElem1 = new Asn1OpenExt();
            for (;;) {
                extElem1.DecodeComponent(buffer);
                if (context.Expired()) break;            }
        }
        else
        {
            extElem1 = null;
        }

        // With indefinite length the contents end in an end-of-contents marker, which must be
        // consumed here or it would be left in the buffer for the next reader.
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    // Encode method

    public override int Encode(Asn1BerEncodeBuffer buffer
        , bool explicitTagging)
    {
        int totalLength = 0, encodeLength;
        
        // The buffer fills from its end, so fields go in reverse: extension first, then
        // u8sCTIConnectionID, then callAndConnectionID. This leaves them on the wire in the order
        // Decode expects.
        if (extElem1 != null) {
            encodeLength = extElem1.Encode(buffer, false);
            totalLength += encodeLength;
        }

        
        // Both root fields must be non-null before Encode; unlike Print, there is no null check
        // here.
        encodeLength = u8sCTIConnectionID.Encode(buffer, true);
        totalLength += encodeLength;
        
        encodeLength = callAndConnectionID.Encode(buffer, true);
        totalLength += encodeLength;

        // The header wraps the summed content length; for example, 20 content bytes get a one-byte
        // SEQUENCE tag and a one-byte length, so 22 is returned.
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

        // Null fields are skipped, so a freshly constructed or partly filled object can still be
        // printed.
        if (callAndConnectionID != null) {
            callAndConnectionID.Print(_out,"callAndConnectionID", _level+1);
        }

        if (u8sCTIConnectionID != null) {
            u8sCTIConnectionID.Print(_out,"u8sCTIConnectionID", _level+1);
        }

        if (extElem1 != null) {
            extElem1.Print(_out,"extElem1", _level+1);
        }

        Indent(_out, _level);
        _out.WriteLine("}");
    }
}
}
