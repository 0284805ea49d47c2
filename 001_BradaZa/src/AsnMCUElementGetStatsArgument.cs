/*
 * Carries a BER-coded SEQUENCE of four required components, each under its universal tag: two
 * UTF8Strings, a BOOLEAN statsGet and an INTEGER statsSetTimer, followed by an optional open
 * extension. pipelineID and elementID both carry tag 12, so Decode tells them apart only by
 * position. Encode writes the four fields unconditionally in reverse order into the back-filled
 * buffer. Init must clear the object before Decode refills it.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
/**
 * Use this structure for getting statistics for WebRTC endpoint,
 * if statsGet flag is true, statistical data is reported to server,
 * if statsSetTimer that is in ms accuracy is set, timed pushes to server will be activated.
 */
public class AsnMCUElementGetStatsArgument : Asn1Type {
	public Asn1UTF8String pipelineID;
	public Asn1UTF8String elementID;
	public Asn1Boolean statsGet;
	public Asn1Integer statsSetTimer;
	/// <summary>
	/// Holds any components after statsSetTimer. When set, Encode writes it first so that it sits
	/// at the end of the contents.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// Leaves all fields null. All four required fields must be assigned before Encode.
	/// </summary>
	public AsnMCUElementGetStatsArgument () {

		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of default constructor

	public AsnMCUElementGetStatsArgument (Asn1UTF8String pipelineID_, Asn1UTF8String elementID_, Asn1Boolean statsGet_, Asn1Integer statsSetTimer_) {
    	pipelineID = pipelineID_;
    		elementID = elementID_;
    		statsGet = statsGet_;
    		statsSetTimer = statsSetTimer_;
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// Wraps the plain values in new ASN.1 objects. There is no shorter constructor, because every
	/// field is required.
	/// </summary>
	public AsnMCUElementGetStatsArgument (String pipelineID_, String elementID_, bool statsGet_, long statsSetTimer_) {
    	pipelineID = new Asn1UTF8String (pipelineID_);
    		elementID = new Asn1UTF8String (elementID_);
    		statsGet = new Asn1Boolean(statsGet_);
    		statsSetTimer = new Asn1Integer(statsSetTimer_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public void Init () {
		pipelineID = null;
		elementID = null;
		statsGet = null;
		statsSetTimer = null;
		extElem1 = null;
	} // end of Init method

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// The outer SEQUENCE tag is matched only under explicit tagging. Otherwise the caller's
		// length is used.
		int seqTaglen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Resets the fields so nothing from an earlier decode leaks into this one.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer,seqTaglen);
		IntHolder _holder = new IntHolder();

		if (_context.MatchElemTag ((short) 0, (short) 0, 12, _holder, false /*not optional*/)) {
		    pipelineID = new Asn1UTF8String ();
			pipelineID.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Carries the same tag as pipelineID, so the second UTF8String in order is taken as
		// elementID. Swapping the two on the wire would not be detected.
		if (_context.MatchElemTag ((short) 0, (short) 0, 12, _holder, false /*not optional*/)) {
		    elementID = new Asn1UTF8String ();
			elementID.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Universal tag 1 is BOOLEAN. It is required, so a missing flag fails the decode.
		if (_context.MatchElemTag ((short) 0, (short) 0, 1, _holder, false /*not optional*/)) {
		    statsGet = new Asn1Boolean ();
			statsGet.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Universal tag 2 is INTEGER. It is required like the others, so a message without a timer
		// value is rejected.
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, _holder, false /*not optional*/)) {
		    statsSetTimer = new Asn1Integer ();
			statsSetTimer.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (!_context.Expired ( )) {
			Asn1Tag _tag = buffer.PeekTag ( );
			// A further UTF8String, BOOLEAN or INTEGER after the four root fields is treated as an
			// ordering error, not as an extension.
			if (! (! _tag.Equals ((short) 0, (short) 0, 12)
				&& ! _tag.Equals ((short) 0, (short) 0, 1)
				&& ! _tag.Equals ((short) 0, (short) 0, 2)
			))
				throw new Asn1SeqOrderException ( );

			extElem1 = new Asn1OpenExt();
			while (! _context.Expired ( )) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// Consumes the end-of-contents marker of an indefinite-length outer sequence.
		if (explicitTagging && seqTaglen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // end of Decode method

	/// <summary>
	/// Suppose pipelineID "p" and elementID "e" take 3 bytes each and statsGet takes 3.
	/// statsSetTimer set to 1000 needs 2 content bytes, so it takes 4. That totals 13 bytes, and
	/// the SEQUENCE header brings it to 15.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )  {
		int totalEncodedLen = 0, encodedLen;


		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// Written first because the buffer fills backwards, so statsSetTimer ends up last, after
		// statsGet, elementID and pipelineID.
		encodedLen = statsSetTimer.Encode(buffer, true);
		totalEncodedLen += encodedLen;


		encodedLen = statsGet.Encode(buffer, true);
		totalEncodedLen += encodedLen;


		encodedLen = elementID.Encode(buffer, true);
		totalEncodedLen += encodedLen;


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

		// Printed in schema order, each field one level deeper than the enclosing name.
		if (pipelineID != null) pipelineID.Print(_out, "pipelineID", _level + 1);
		if (elementID != null) elementID.Print(_out, "elementID", _level + 1);
		if (statsGet != null) statsGet.Print(_out, "statsGet", _level + 1);
		if (statsSetTimer != null) statsSetTimer.Print(_out, "statsSetTimer", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // end of Print method



} // end of AsnMCUElementGetStatsArgument class

}
