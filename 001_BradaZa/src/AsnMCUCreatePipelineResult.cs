/*
 * Carries the BER-coded SEQUENCE that reports a created pipeline: a required UTF8String
 * pipelineID, optional context-tagged elementID and sdpAnswer strings, and an open extension for
 * unknown trailing components. Decode resets the object with Init, reads the three fields in
 * order, and rejects leftovers that reuse a known tag. Encode writes from the back of the buffer,
 * so fields go in reverse order, each followed by its tag and length. Print skips null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
/**
 * Use this structure for reporting back assigned sessionID in server initiated sessions,
 * response to this structure will be reported to server with a message not included 
 * in this protocol.
 */
public class AsnMCUCreatePipelineResult : Asn1Type {
	public Asn1UTF8String pipelineID;
	public Asn1UTF8String elementID;
	public Asn1UTF8String sdpAnswer;
	/// <summary>
	/// Filled only when Decode meets components past [2]. Encode puts it at the very end of the
	/// contents.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// All fields start null. pipelineID must be set before Encode, which writes it
	/// unconditionally.
	/// </summary>
	public AsnMCUCreatePipelineResult () {

		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of default constructor

	public AsnMCUCreatePipelineResult (Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1UTF8String sdpAnswer_) {
    	pipelineID = pipelineID_;
    		elementID = elementID_;
    		sdpAnswer = sdpAnswer_;
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// Only pipelineID is set, so elementID and sdpAnswer are omitted from the encoding.
	/// </summary>
	public AsnMCUCreatePipelineResult (Asn1UTF8String pipelineID_) {
    	pipelineID = pipelineID_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// Each string is wrapped in a new Asn1UTF8String.
	/// </summary>
	public AsnMCUCreatePipelineResult (String pipelineID_, String elementID_, String sdpAnswer_) {
    	pipelineID = new Asn1UTF8String (pipelineID_);
    		elementID = new Asn1UTF8String (elementID_);
    		sdpAnswer = new Asn1UTF8String (sdpAnswer_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public AsnMCUCreatePipelineResult (String pipelineID_) {
    	pipelineID = new Asn1UTF8String (pipelineID_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public void Init () {
		pipelineID = null;
		elementID = null;
		sdpAnswer = null;
		extElem1 = null;
	} // end of Init method

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// Either matches the SEQUENCE tag itself or trusts the length the caller already read.
		int seqTaglen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Without this reset, optional fields from an earlier decode would remain set when absent
		// from the new message.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer,seqTaglen);
		IntHolder _holder = new IntHolder();

		// The required pipelineID keeps its universal UTF8String tag 12 and is decoded with
		// explicit tagging. Its absence throws.
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, _holder, false /*not optional*/)) {
		    pipelineID = new Asn1UTF8String ();
			pipelineID.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// [1] and [2] implicitly replace the UTF8String tag. Fields not present remain null.
		if (_context.MatchElemTag ((short) 128, (short) 0, 1, _holder, true /*optional*/)) {
		    elementID = new Asn1UTF8String ();
			elementID.Decode(buffer, false , _holder.mValue);
		}

		if (_context.MatchElemTag ((short) 128, (short) 0, 2, _holder, true /*optional*/)) {
		    sdpAnswer = new Asn1UTF8String ();
			sdpAnswer.Decode(buffer, false , _holder.mValue);
		}

		if (!_context.Expired ( )) {
			Asn1Tag _tag = buffer.PeekTag ( );
			// Seeing tag 12, [1] or [2] again after the root fields signals a repeated or
			// misordered element, so the sequence is refused.
			if (! (! _tag.Equals ((short) 0, (short) 0, 12)
				&& ! _tag.Equals ((short) 128, (short) 0, 1)
				&& ! _tag.Equals ((short) 128, (short) 0, 2)
			))
				throw new Asn1SeqOrderException ( );

			extElem1 = new Asn1OpenExt();
			while (! _context.Expired ( )) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// Consumes the end-of-contents marker that closes an indefinite-length outer sequence.
		if (explicitTagging && seqTaglen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // end of Decode method

	/// <summary>
	/// With only pipelineID "abc", the result is 2 bytes of tag and length plus 3 content bytes,
	/// which is 5. Explicit tagging adds a 2-byte SEQUENCE header, for 7.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )  {
		int totalEncodedLen = 0, encodedLen;


		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		if (sdpAnswer != null) {
			encodedLen = sdpAnswer.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 2, encodedLen);
		}

		if (elementID != null) {
			encodedLen = elementID.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 1, encodedLen);
		}

		// Written last, so it is first in the sequence, as Decode requires.
		encodedLen = pipelineID.Encode(buffer, true);
		totalEncodedLen += encodedLen;


		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,  totalEncodedLen);
		}
		return totalEncodedLen;
	} // end of Encode method

	/* Prints the contents of this structure.
	 */
	public override void Print (TextWriter _out, String _varName , int _level)  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
		if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
		if (sdpAnswer != null) sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // end of Print method



} // end of AsnMCUCreatePipelineResult class

}
