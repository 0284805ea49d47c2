/*
 * Carries three required UTF8 strings, pipelineID, elementID and sdpAnswer, plus any trailing
 * unknown components in extElem1, and converts them to and from BER. Decode clears the object,
 * reads the three strings in order and collects any leftovers as extensions. Encode writes the
 * extension, sdpAnswer, elementID and pipelineID in that reverse order, so the buffer, which fills
 * from its end, reads in field order. Print shows the set fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	public class AsnMCUElementProcessAnswerArgument : Asn1Type
{

    public AsnMCUElementProcessAnswerArgument() {
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
    }

    public AsnMCUElementProcessAnswerArgument(Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String sdpAnswer_) {
    	pipelineID = pipelineID_;
    	elementID = elementID_;
    	sdpAnswer = sdpAnswer_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	}

    public AsnMCUElementProcessAnswerArgument(String pipelineID_, String elementID_, String sdpAnswer_)
    {
       pipelineID = new Asn1UTF8String(pipelineID_);
       elementID = new Asn1UTF8String(elementID_);
       sdpAnswer = new Asn1UTF8String(sdpAnswer_);
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
}

    /// <summary>
    /// None of the three strings is null-checked in Encode, so all must be assigned, through a
    /// constructor or directly, before encoding.
    /// </summary>
    public Asn1UTF8String pipelineID = null;
    public Asn1UTF8String elementID = null;
    public Asn1UTF8String sdpAnswer = null;
    public Asn1OpenExt extElem1 = null;

    public void Init()
    {
        pipelineID = null;
        elementID = null;
        sdpAnswer = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;


	    // Clears all fields first so that values from an earlier message on this instance never
	    // survive a new decode.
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

        // sdpAnswer is required like the IDs, so a message that stops after elementID throws
        // Asn1MissingRequiredException instead of yielding a null answer.
        if (mainContext.MatchElemTag(0, 0, 12, elemLen, false)) {
            sdpAnswer = new Asn1UTF8String();
            sdpAnswer.Decode (buffer, true, elemLen.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!mainContext.Expired())
        {
            Asn1Tag tag = buffer.PeekTag();
            // Only the UTF8String tag is checked because every known field uses it; a fourth such
            // string after sdpAnswer counts as an order error, not an extension.
            if ((tag.Equals(Asn1Tag.UNIVERSAL, Asn1Tag.PRIMITIVE, 12))) {
                 throw new Asn1SeqOrderException();
            }

            extElem1 = new Asn1OpenExt();
            // Each pass takes one component, so all remaining elements up to the end of the
            // sequence go into the single extElem1 holder.
            while (!mainContext.Expired()) {
                extElem1.DecodeComponent(buffer);
	        }
        }
        else extElem1 = null;

        // Consumes the end-of-contents marker that closes an indefinite-length sequence, but only
        // when this method read the outer tag itself.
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

        // Written before elementID and pipelineID because the buffer fills backward; the decoded
        // order is pipelineID, elementID, sdpAnswer.
        encodedLen = sdpAnswer.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = elementID.Encode(buffer, true);
        totalEncodedLen += encodedLen;
        encodedLen = pipelineID.Encode(buffer, true);
        totalEncodedLen += encodedLen;

        // The SEQUENCE header is counted in the returned length only when explicitTagging is true.
        if (explicitTagging) {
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
        if (sdpAnswer != null) sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
        if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

}
}
