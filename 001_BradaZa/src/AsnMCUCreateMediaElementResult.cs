/*
 * Carries one BER-coded ASN.1 SEQUENCE holding a required UTF8String element ID, two optional
 * context-tagged UTF8String SDP fields, and an open extension that keeps any trailing unknown
 * components. Decode first clears the object through Init. It then reads the components in schema
 * order and gathers whatever is left into extElem1. Encode walks the same fields backwards,
 * because the buffer is filled from its end, so each tag and length is written after its contents.
 * Print writes a nested text view that skips null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
/**
 * Use this structure for reporting back stream status in server initiated sessions,
 * response to this structure will be reported to server with a message not included 
 * in this protocol.
 */
public class AsnMCUCreateMediaElementResult : Asn1Type {
	public Asn1UTF8String elementID;
	public Asn1UTF8String sdpAnswer;
	public Asn1UTF8String sdpOffer;
	/// <summary>
	/// Stays null unless Decode finds components after the known ones. Encode writes it first so
	/// that it lands at the end of the sequence contents.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// Leaves every field null, the state Decode overwrites. elementID has to be set before Encode,
	/// which encodes it unconditionally.
	/// </summary>
	public AsnMCUCreateMediaElementResult () {

		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of default constructor

	public AsnMCUCreateMediaElementResult (Asn1UTF8String elementID_, Asn1UTF8String sdpAnswer_, Asn1UTF8String sdpOffer_) {
    	elementID = elementID_;
    		sdpAnswer = sdpAnswer_;
    		sdpOffer = sdpOffer_;
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// Sets only the required field, so both SDP strings are left out of any encoding.
	/// </summary>
	public AsnMCUCreateMediaElementResult (Asn1UTF8String elementID_) {
    	elementID = elementID_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public AsnMCUCreateMediaElementResult (String elementID_, String sdpAnswer_, String sdpOffer_) {
    	elementID = new Asn1UTF8String (elementID_);
    		sdpAnswer = new Asn1UTF8String (sdpAnswer_);
    		sdpOffer = new Asn1UTF8String (sdpOffer_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public AsnMCUCreateMediaElementResult (String elementID_) {
    	elementID = new Asn1UTF8String (elementID_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public void Init () {
		elementID = null;
		sdpAnswer = null;
		sdpOffer = null;
		extElem1 = null;
	} // end of Init method

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// With explicit tagging the outer SEQUENCE tag is matched here and its length is used.
		// Otherwise the caller has already taken the tag and passes the length in.
		int seqTaglen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clears the fields so that a reused instance keeps nothing from an earlier decode.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer,seqTaglen);
		IntHolder _holder = new IntHolder();

		// Universal tag 12 is UTF8String. A missing element ID fails the whole message.
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, _holder, false /*not optional*/)) {
		    elementID = new Asn1UTF8String ();
			elementID.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Context tags [1] and [2] replace the UTF8String tag, so these decode with explicit
		// tagging off. An absent field stays null.
		if (_context.MatchElemTag ((short) 128, (short) 0, 1, _holder, true /*optional*/)) {
		    sdpAnswer = new Asn1UTF8String ();
			sdpAnswer.Decode(buffer, false , _holder.mValue);
		}

		if (_context.MatchElemTag ((short) 128, (short) 0, 2, _holder, true /*optional*/)) {
		    sdpOffer = new Asn1UTF8String ();
			sdpOffer.Decode(buffer, false , _holder.mValue);
		}

		if (!_context.Expired ( )) {
			Asn1Tag _tag = buffer.PeekTag ( );
			// A leftover component carrying one of the known root tags is out of place or
			// repeated, so it is rejected instead of being taken as an extension.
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

		// An indefinite-length outer sequence ends with an end-of-contents marker, which has to be
		// consumed here.
		if (explicitTagging && seqTaglen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // end of Decode method

	/// <summary>
	/// Returns the bytes written. For example, a 4-byte elementID (tag, length, 2 content bytes)
	/// plus an sdpAnswer with 1 content byte and a 2-byte tag and length gives 7. The SEQUENCE
	/// header then adds 2, for 9.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )  {
		int totalEncodedLen = 0, encodedLen;


		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		if (sdpOffer != null) {
			encodedLen = sdpOffer.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 2, encodedLen);
		}

		if (sdpAnswer != null) {
			encodedLen = sdpAnswer.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 1, encodedLen);
		}

		encodedLen = elementID.Encode(buffer, true);
		totalEncodedLen += encodedLen;


		if (explicitTagging) {
			// The header length covers every field, so it can only be written after all of them.
			totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,  totalEncodedLen);
		}
		return totalEncodedLen;
	} // end of Encode method

	/* Prints the contents of this structure.
	 */
	public override void Print (TextWriter _out, String _varName , int _level)  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
		if (sdpAnswer != null) sdpAnswer.Print(_out, "sdpAnswer", _level + 1);
		if (sdpOffer != null) sdpOffer.Print(_out, "sdpOffer", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // end of Print method



} // end of AsnMCUCreateMediaElementResult class

}
