/*
 * Wraps one optional UTF8 string, sdpOffer, under context tag [2], plus any trailing unknown
 * components, and converts it to and from BER. An empty sequence decodes to an object with both
 * fields null, and encoding that object writes at most the SEQUENCE header. Print outputs only the
 * fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnMCUElementProcessAnswerResult : Asn1Type
{

    public AsnMCUElementProcessAnswerResult() {
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUElementProcessAnswerResult(Asn1UTF8String sdpOffer_) {
    	sdpOffer = sdpOffer_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    public AsnMCUElementProcessAnswerResult(String sdpOffer_)
    {
       sdpOffer = new Asn1UTF8String(sdpOffer_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    public Asn1UTF8String sdpOffer = null;
    public Asn1OpenExt extElem1 = null;

    public void Init()
    {
        sdpOffer = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


	    Init();

        Asn1BerDecodeContext mainContext = new Asn1BerDecodeContext(buffer, len);
		IntHolder elemLen = new IntHolder();

        // The [2] tag takes the place of the UTF8String tag, so the contents are decoded with
        // explicitTagging false and the length from the match.
        if (mainContext.MatchElemTag(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 2, elemLen, true)) {
            sdpOffer = new Asn1UTF8String();
            sdpOffer.Decode (buffer, false, elemLen.mValue);
        }

        if (!mainContext.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // A second [2] element here would otherwise be stored as an extension; it is rejected
            // as out of sequence instead.
            if ((tag.Equals(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 2))) {
                 throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            while (!mainContext.Expired()) {
                extElem1.DecodeComponent(buffer);
	        }
        }
        else extElem1 = null;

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

        // Contents are written first into the backward-filled buffer, then the header; for
        // example, a 10-byte offer gets 0x82, 0x0A, adding 12 bytes to the total.
        if (sdpOffer != null) {
            encodedLen = sdpOffer.Encode(buffer, false);
            totalEncodedLen += encodedLen;
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.CONTEXT_SPECIFIC, Asn1Tag.PRIMITIVE, 2, encodedLen);
        }

        // An empty object encoded with explicit tagging gives just 0x30, 0x00, so the method
        // returns 2.
        if (explicitTagging) {
            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
        }
		return totalEncodedLen;
	}        // encode

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");


        if (sdpOffer != null) sdpOffer.Print(_out, "sdpOffer", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
