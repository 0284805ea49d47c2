/*
 * Carries three required UTF8 strings, pipelineID, elementID and elementtype, and five optional
 * fields, each under its own context tag: sdpOffer [1], iceServers [2], codecs [3], ports [4] and
 * cryptoSuite [5]. Trailing unknown components go to extElem1. Decode clears the object and reads
 * the fields in that fixed order, trying each optional field once at its place. Encode writes them
 * in reverse, starting with extElem1, so the buffer, which fills from its end, reads in field
 * order. The list and port types are handled by their own Decode, Encode and Print.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnMCUElementRenegotiateArgument : Asn1Type
{

    public AsnMCUElementRenegotiateArgument() {
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    /// <summary>
    /// Takes already-built values; optional fields passed as null are left out by Encode, but the
    /// three strings must not be null.
    /// </summary>
    public AsnMCUElementRenegotiateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String elementtype_, Asn1UTF8String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, Asn1Integer cryptoSuite_) {
    	pipelineID = pipelineID_;
    	elementID = elementID_;
    	elementtype = elementtype_;
    	sdpOffer = sdpOffer_;
    	iceServers = iceServers_;
    	codecs = codecs_;
    	ports = ports_;
    	cryptoSuite = cryptoSuite_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    /// <summary>
    /// Sets only the required strings, giving the smallest encodable value, with every optional
    /// field absent.
    /// </summary>
    public AsnMCUElementRenegotiateArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String elementtype_) {
    	pipelineID = pipelineID_;
    	elementID = elementID_;
    	elementtype = elementtype_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    /// <summary>
    /// cryptoSuite arrives as a long and is wrapped in an Asn1Integer; the three structured
    /// arguments are stored as passed.
    /// </summary>
    public AsnMCUElementRenegotiateArgument(String pipelineID_, String elementID_, String elementtype_, String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, long cryptoSuite_)
    {
       pipelineID = new Asn1UTF8String(pipelineID_);
       elementID = new Asn1UTF8String(elementID_);
       elementtype = new Asn1UTF8String(elementtype_);
       sdpOffer = new Asn1UTF8String(sdpOffer_);
       iceServers = iceServers_;
       codecs = codecs_;
       ports = ports_;
       cryptoSuite = new Asn1Integer(cryptoSuite_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    public AsnMCUElementRenegotiateArgument(String pipelineID_, String elementID_, String elementtype_)
    {
       pipelineID = new Asn1UTF8String(pipelineID_);
       elementID = new Asn1UTF8String(elementID_);
       elementtype = new Asn1UTF8String(elementtype_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    public Asn1UTF8String pipelineID = null;
    public Asn1UTF8String elementID = null;
    /// <summary>
    /// elementtype is required alongside the two IDs and is the third UTF8String in the sequence.
    /// </summary>
    public Asn1UTF8String elementtype = null;
    public Asn1UTF8String sdpOffer = null;
    /// <summary>
    /// These three fields have no initializer, but as reference fields they start null; Init sets
    /// them to null explicitly like the rest.
    /// </summary>
    public AsnIceServerList iceServers;
    public AsnConfigCodecList codecs;
    public AsnConfigPorts ports;
    public Asn1Integer cryptoSuite = null;
    public Asn1OpenExt extElem1 = null;

    public void Init()
    {
        pipelineID = null;
        elementID = null;
        elementtype = null;
        sdpOffer = null;
        iceServers = null;
        codecs = null;
        ports = null;
        cryptoSuite = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


	    // Clears every field so that a reused instance keeps nothing from an earlier decode.
	    Init();

        Asn1BerDecodeContext mainContext = new Asn1BerDecodeContext(buffer, len);
		IntHolder elemLen = new IntHolder();

        if (mainContext.MatchElemTag(0, 0, 12, elemLen, false)) {
            pipelineID = new Asn1UTF8String();
            pipelineID.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (mainContext.MatchElemTag(0, 0, 12, elemLen, false)) {
            elementID = new Asn1UTF8String();
            elementID.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // The three strings share one tag, so they are matched by position; if one is missing, the
        // next match fails and Decode throws, even when optional fields follow.
        if (mainContext.MatchElemTag(0, 0, 12, elemLen, false)) {
            elementtype = new Asn1UTF8String();
            elementtype.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        // From here on each field has a distinct context tag, so an absent optional field just
        // fails its match and stays null; the fields must still appear in order [1] to [5].
        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1, elemLen, true)) {
            sdpOffer = new Asn1UTF8String();
            sdpOffer.Decode (buffer, false, elemLen.mValue);
        }

        // The constructed [2] tag wraps the list; its contents are decoded with explicitTagging
        // false, using the length from the match.
        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 2, elemLen, true)) {
            iceServers = new AsnIceServerList();
            iceServers.Decode(buffer, false, elemLen.mValue);
            // When that length is indefinite, the [2] element ends with its own end-of-contents
            // marker, which is consumed here so that the [3] match sees the next real tag.
            if (elemLen.mValue == _Indefinite) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 3, elemLen, true)) {
            codecs = new AsnConfigCodecList();
            codecs.Decode(buffer, false, elemLen.mValue);
            if (elemLen.mValue == _Indefinite) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 4, elemLen, true)) {
            ports = new AsnConfigPorts();
            ports.Decode(buffer, false, elemLen.mValue);
            if (elemLen.mValue == _Indefinite) {
                MatchTag(buffer, Asn1Tag.EOC);
            }
        }

        // cryptoSuite is a primitive [5] integer; for example, the value 1 is read as header 0x85,
        // 0x01 followed by one content byte.
        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 5, elemLen, true)) {
            cryptoSuite = new Asn1Integer();
            cryptoSuite.Decode (buffer, false, elemLen.mValue);
        }

        if (!mainContext.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A known tag left over after the optional fields means an element came out of order,
            // such as [1] after [3], or was repeated; this is an error rather than an extension.
            if ((tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 2)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 3)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 4)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 5))) {
                 throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            // All remaining components up to the end of the sequence accumulate in the one
            // extElem1 holder.
            while (!mainContext.Expired()) {
                extElem1.DecodeComponent(buffer);
	        }
        }
        else extElem1 = null;

        // Consumes the end-of-contents marker of an indefinite-length outer sequence, only when
        // this method read the outer tag itself.
        if (explicitTagging && (len == _Indefinite)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }        // decode

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
	    int totalEncodedLen = 0;
	    int encodedLen;

        // Encoding runs from the last field to the first: extension, [5], [4], [3], [2], [1], then
        // elementtype, elementID and pipelineID.
        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        if (cryptoSuite != null) {
            encodedLen = cryptoSuite.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            // For example, cryptoSuite 1 adds 1 content byte plus a 2-byte header, so 3 bytes go
            // into totalEncodedLen.
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 5, encodedLen);
        }

        if (ports != null) {
            encodedLen = ports.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            // The constructed [4] header wraps the ports encoding, whose own tag was not written
            // because Encode was called with explicitTagging false.
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 4, encodedLen);
        }

        if (codecs != null) {
            encodedLen = codecs.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 3, encodedLen);
        }

        if (iceServers != null) {
            encodedLen = iceServers.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.CONSTRUCTED, 2, encodedLen);
        }

        if (sdpOffer != null) {
            encodedLen = sdpOffer.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 1, encodedLen);
        }

        // The required strings are encoded with their universal UTF8String tag and without a null
        // check, so they must be set before Encode is called.
        encodedLen = elementtype.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = elementID.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = pipelineID.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        // The SEQUENCE header, and its bytes in the returned total, appear only when
        // explicitTagging is true.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }
		return totalEncodedLen;
	}        // encode

    /// <summary>
    /// Nested values print one indent level deeper because each field's Print receives _level + 1,
    /// and null optional fields are skipped.
    /// </summary>
    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");


        if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
        if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
        if (elementtype != null) elementtype.Print(_out, "elementtype", _level + 1);
        if (sdpOffer != null) sdpOffer.Print(_out, "sdpOffer", _level + 1);
        if (iceServers != null) iceServers.Print(_out, "iceServers", _level + 1);
        if (codecs != null) codecs.Print(_out, "codecs", _level + 1);
        if (ports != null) ports.Print(_out, "ports", _level + 1);
        if (cryptoSuite != null) cryptoSuite.Print(_out, "cryptoSuite", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
