/*
 * Holds a BER sequence of two required UTF8 strings, pipelineID and elementID, an optional
 * statsAnswer under context tag [0], and any trailing unknown components in extElem1. Decode
 * clears old values, then reads the fields in that order. Encode writes them back last to first,
 * adding each header after its contents, so the buffer, which fills from its end, reads in field
 * order. Print writes the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnMCUElementGetStatsResult : Asn1Type
{

    public AsnMCUElementGetStatsResult() {
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUElementGetStatsResult(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String statsAnswer_) {
    	pipelineID = pipelineID_;
    	elementID = elementID_;
    	statsAnswer = statsAnswer_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    /// <summary>
    /// Leaves statsAnswer null, so Encode omits the [0] element, and decoding that output leaves
    /// statsAnswer null again.
    /// </summary>
    public AsnMCUElementGetStatsResult(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_) {
    	pipelineID = pipelineID_;
    	elementID = elementID_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    public AsnMCUElementGetStatsResult(String pipelineID_, String elementID_, String statsAnswer_)
    {
       pipelineID = new Asn1UTF8String(pipelineID_);
       elementID = new Asn1UTF8String(elementID_);
       statsAnswer = new Asn1UTF8String(statsAnswer_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    public AsnMCUElementGetStatsResult(String pipelineID_, String elementID_)
    {
       pipelineID = new Asn1UTF8String(pipelineID_);
       elementID = new Asn1UTF8String(elementID_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    /// <summary>
    /// Both ID fields are required on the wire: Decode throws if either is absent, and Encode uses
    /// them without a null check, so they must be set before encoding.
    /// </summary>
    public Asn1UTF8String pipelineID = null;
    public Asn1UTF8String elementID = null;
    public Asn1UTF8String statsAnswer = null;
    /// <summary>
    /// Receives every component found after the known fields; Encode writes it before statsAnswer
    /// because it follows statsAnswer on the wire.
    /// </summary>
    public Asn1OpenExt extElem1 = null;

    /// <summary>
    /// Called at the start of Decode so that a reused instance keeps nothing from an earlier
    /// message.
    /// </summary>
    public void Init()
    {
        pipelineID = null;
        elementID = null;
        statsAnswer = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        // With explicit tagging the outer SEQUENCE tag is read here and its length is used;
        // otherwise the caller has already read the tag and passes the content length, which may
        // be _Indefinite.
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


	    Init();

        Asn1BerDecodeContext mainContext = new Asn1BerDecodeContext(buffer, len);
		IntHolder elemLen = new IntHolder();

        // Universal tag 12 is UTF8String; these fields are decoded with explicit tagging true,
        // while the context-tagged field below is decoded with explicit false and the matched
        // length.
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

        // Optional: the [0] tag takes the place of the UTF8String tag, so the contents are decoded
        // with explicitTagging false and the length found by the match; if the tag is absent,
        // statsAnswer stays null.
        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 0, elemLen, true)) {
            statsAnswer = new Asn1UTF8String();
            statsAnswer.Decode (buffer, false, elemLen.mValue);
        }

        // Remaining bytes are treated as extensions, but a leading tag that belongs to a known
        // field means a field out of order or repeated, and that is rejected rather than kept as
        // an extension.
        if (!mainContext.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            if ((tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12)) || (tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 0))) {
                 throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!mainContext.Expired()) {
                extElem1.DecodeComponent(buffer);
	        }
        }
        else extElem1 = null;

        // An indefinite-length sequence ends with an end-of-contents marker, which must be
        // consumed so the caller's buffer position lands after this value.
        if (explicitTagging && (len == _Indefinite)) {
            MatchTag(buffer, Asn1Tag.EOC);
        }
    }        // decode

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
	    int totalEncodedLen = 0;
	    int encodedLen;

        if (extElem1 != null) {
            encodedLen = extElem1.Encode(buffer, false);
            totalEncodedLen += encodedLen;
        }

        if (statsAnswer != null) {
            encodedLen = statsAnswer.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            // The [0] header is written after the contents because its length is only known then;
            // for example, a 5-byte answer gets a 2-byte header (0x80, 0x05), adding 7 to the
            // total.
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 0, encodedLen);
        }

        encodedLen = elementID.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = pipelineID.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        if (explicitTagging) {
            // The returned total includes this SEQUENCE header only when explicitTagging is true;
            // otherwise the caller writes its own tag around these bytes.
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }
		return totalEncodedLen;
	}        // encode

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");


        if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
        if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
        if (statsAnswer != null) statsAnswer.Print(_out, "statsAnswer", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
