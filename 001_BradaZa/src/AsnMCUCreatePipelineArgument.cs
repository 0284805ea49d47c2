/*
 * Carries the BER-coded SEQUENCE used to create a pipeline: a required INTEGER pipelineType,
 * optional context-tagged strings and an integer, three optional constructed nested structures,
 * and an open extension for unknown trailing components. Decode clears the object through Init and
 * matches each field in schema order. Nested structures are given their implicit length, and their
 * end-of-contents marker is consumed when that length is indefinite. Encode emits the same fields
 * in reverse, writing each context tag and length after the contents it wraps. Print nests every
 * non-null field one level deeper.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
/**
 * Use this structure for creating new Session with MCU,
 * MCU will create new node in WebRTC network with specified parameters.
 */
public class AsnMCUCreatePipelineArgument : Asn1Type {
	public Asn1Integer pipelineType;
	public Asn1UTF8String elementtype;
	public Asn1UTF8String sdpOffer;
	public AsnIceServerList iceServers;
	public AsnConfigCodecList codecs;
	public AsnConfigPorts ports;
	public Asn1Integer cryptoSuite;
	/// <summary>
	/// Null unless the decoded sequence carried components beyond [6]. It is encoded first so that
	/// it ends up last in the contents.
	/// </summary>
	public Asn1OpenExt extElem1 = null;

	/// <summary>
	/// Every field starts null. pipelineType must be assigned before Encode, which writes it
	/// without checking.
	/// </summary>
	public AsnMCUCreatePipelineArgument () {

		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of default constructor

	/// <summary>
	/// The seven arguments are stored as given. A null optional argument simply drops that field
	/// from the encoding.
	/// </summary>
	public AsnMCUCreatePipelineArgument (Asn1Integer pipelineType_, Asn1UTF8String elementtype_, Asn1UTF8String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, Asn1Integer cryptoSuite_) {
    	pipelineType = pipelineType_;
    		elementtype = elementtype_;
    		sdpOffer = sdpOffer_;
    		iceServers = iceServers_;
    		codecs = codecs_;
    		ports = ports_;
    		cryptoSuite = cryptoSuite_;
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// Sets only pipelineType. Every optional field stays null and is skipped by Encode and Print.
	/// </summary>
	public AsnMCUCreatePipelineArgument (Asn1Integer pipelineType_) {
    	pipelineType = pipelineType_;
		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	/// <summary>
	/// The numbers and strings are wrapped in new ASN.1 objects. The nested list and ports objects
	/// are stored by reference, not copied.
	/// </summary>
	public AsnMCUCreatePipelineArgument (long pipelineType_, String elementtype_, String sdpOffer_, AsnIceServerList iceServers_, AsnConfigCodecList codecs_, AsnConfigPorts ports_, long cryptoSuite_) {
    	pipelineType = new Asn1Integer(pipelineType_);
    		elementtype = new Asn1UTF8String (elementtype_);
    		sdpOffer = new Asn1UTF8String (sdpOffer_);
    		iceServers = iceServers_;
    		codecs = codecs_;
    		ports = ports_;
    		cryptoSuite = new Asn1Integer(cryptoSuite_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public AsnMCUCreatePipelineArgument (long pipelineType_) {
    	pipelineType = new Asn1Integer(pipelineType_);
    		SetKey (_UC_Server_Access_Protocol_MCUValues._rtkey);
	} // end of constructor

	public void Init () {
		pipelineType = null;
		elementtype = null;
		sdpOffer = null;
		iceServers = null;
		codecs = null;
		ports = null;
		cryptoSuite = null;
		extElem1 = null;
	} // end of Init method

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// Explicit tagging consumes the outer SEQUENCE tag here. Otherwise implicitLength,
		// supplied by the caller, bounds the contents.
		int seqTaglen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Resets the fields so optional values from a previous decode cannot survive into this
		// one.
		Init();
		Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer,seqTaglen);
		IntHolder _holder = new IntHolder();

		// Universal tag 2 is INTEGER. Without it Decode throws, because the field is required.
		if (_context.MatchElemTag ((short) 0, (short) 0, 2, _holder, false /*not optional*/)) {
		    pipelineType = new Asn1Integer ();
			pipelineType.Decode(buffer, true , _holder.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Context tags [1] and [2] are primitive and replace the UTF8String tag, so explicit
		// tagging is off.
		if (_context.MatchElemTag ((short) 128, (short) 0, 1, _holder, true /*optional*/)) {
		    elementtype = new Asn1UTF8String ();
			elementtype.Decode(buffer, false , _holder.mValue);
		}

		if (_context.MatchElemTag ((short) 128, (short) 0, 2, _holder, true /*optional*/)) {
		    sdpOffer = new Asn1UTF8String ();
			sdpOffer.Decode(buffer, false , _holder.mValue);
		}

		// Class 128 plus form 32 is a constructed context tag, [3]. The nested list therefore
		// decodes with its own tag suppressed and the length taken from the holder.
		if (_context.MatchElemTag ((short) 128, (short) 32, 3, _holder, true /*optional*/)) {
		    iceServers = new AsnIceServerList ();
			iceServers.Decode(buffer, false , _holder.mValue);
			// An indefinite-length [3] ends with an end-of-contents marker, matched here after the
			// list is read. [4] and [5] repeat this step.
			if(_holder.mValue == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		if (_context.MatchElemTag ((short) 128, (short) 32, 4, _holder, true /*optional*/)) {
		    codecs = new AsnConfigCodecList ();
			codecs.Decode(buffer, false , _holder.mValue);
			if(_holder.mValue == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		if (_context.MatchElemTag ((short) 128, (short) 32, 5, _holder, true /*optional*/)) {
		    ports = new AsnConfigPorts ();
			ports.Decode(buffer, false , _holder.mValue);
			if(_holder.mValue == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		// [6] is primitive, so the integer contents follow the tag directly.
		if (_context.MatchElemTag ((short) 128, (short) 0, 6, _holder, true /*optional*/)) {
		    cryptoSuite = new Asn1Integer ();
			cryptoSuite.Decode(buffer, false , _holder.mValue);
		}

		// Content left after [6] is either an extension or a misplaced root element.
		if (!_context.Expired ( )) {
			Asn1Tag _tag = buffer.PeekTag ( );
			// A known root tag at this point means an element is out of order or repeated, which
			// throws instead of being absorbed as an extension.
			if (! (! _tag.Equals ((short) 0, (short) 0, 2)
				&& ! _tag.Equals ((short) 128, (short) 0, 1)
				&& ! _tag.Equals ((short) 128, (short) 0, 2)
				&& ! _tag.Equals ((short) 128, (short) 32, 3)
				&& ! _tag.Equals ((short) 128, (short) 32, 4)
				&& ! _tag.Equals ((short) 128, (short) 32, 5)
				&& ! _tag.Equals ((short) 128, (short) 0, 6)
			))
				throw new Asn1SeqOrderException ( );

			extElem1 = new Asn1OpenExt();
			while (! _context.Expired ( )) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// Closes an indefinite-length outer sequence by consuming its end-of-contents marker.
		if (explicitTagging && seqTaglen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // end of Decode method

	/// <summary>
	/// Returns the total bytes written. With only pipelineType set to 5, the INTEGER takes tag,
	/// length and 1 content byte, which is 3. Explicit tagging then adds a 2-byte SEQUENCE header,
	/// for 5.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging )  {
		int totalEncodedLen = 0, encodedLen;


		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		if (cryptoSuite != null) {
			encodedLen = cryptoSuite.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 6, encodedLen);
		}

		// The nested structure is encoded without its own outer tag. The constructed [5] tag
		// written after it wraps those contents, mirroring the implicit decode.
		if (ports != null) {
			encodedLen = ports.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 32, 5, encodedLen);
		}

		if (codecs != null) {
			encodedLen = codecs.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 32, 4, encodedLen);
		}

		if (iceServers != null) {
			encodedLen = iceServers.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 32, 3, encodedLen);
		}

		if (sdpOffer != null) {
			encodedLen = sdpOffer.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 2, encodedLen);
		}

		if (elementtype != null) {
			encodedLen = elementtype.Encode(buffer, false);
			totalEncodedLen += encodedLen;
			totalEncodedLen += buffer.EncodeTagAndLength ((short) 128,(short) 0, 1, encodedLen);
		}

		// Encoded unconditionally and last, so it appears first in the sequence, matching the
		// order Decode expects.
		encodedLen = pipelineType.Encode(buffer, true);
		totalEncodedLen += encodedLen;


		if (explicitTagging) {
			// The header can only be written once totalEncodedLen covers every field.
			totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE,  totalEncodedLen);
		}
		return totalEncodedLen;
	} // end of Encode method

	/* Prints the contents of this structure.
	 */
	public override void Print (TextWriter _out, String _varName , int _level)  {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Fields are printed in schema order, while Encode writes them in reverse.
		if (pipelineType != null) pipelineType.Print(_out, "pipelineType", _level + 1);
		if (elementtype != null) elementtype.Print(_out, "elementtype", _level + 1);
		if (sdpOffer != null) sdpOffer.Print(_out, "sdpOffer", _level + 1);
		if (iceServers != null) iceServers.Print(_out, "iceServers", _level + 1);
		if (codecs != null) codecs.Print(_out, "codecs", _level + 1);
		if (ports != null) ports.Print(_out, "ports", _level + 1);
		if (cryptoSuite != null) cryptoSuite.Print(_out, "cryptoSuite", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // end of Print method



} // end of AsnMCUCreatePipelineArgument class

}
