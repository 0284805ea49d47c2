using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineForwardingArgument : Asn1Type {

	/**
	 * Component name: iFWController
	 */
	public Asn1Integer iFWController;

	/**
	 * Component name: u8sLineID
	 */
	public Asn1UTF8String u8sLineID;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineForwardingArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineForwardingArgument</code>.
	 */
	public AsnMgmtGetLineForwardingArgument
	(Asn1Integer iFWController_
	,Asn1UTF8String u8sLineID_
	) {
		iFWController = iFWController_;
		u8sLineID = u8sLineID_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetLineForwardingArgument
	(long iFWController_
	,String u8sLineID_
	) {
		iFWController = new Asn1Integer (iFWController_);
		u8sLineID = new Asn1UTF8String (u8sLineID_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		iFWController = null;
		u8sLineID = null;
		extElem1 = null;
	}

	/**
	 * Decodes a value for this ASN "SEQUENCE" type.
     *
     * @param buffer Buffer ASN encoded data to be decoded.
     *
     * @param explicitTagging Indicates whether or not the type 
     *        tag is expected to be encoded (typically something
     *        other than the outermost tag for types that are
     *        referenced in another module, i.e. ones that are
     *        candidates for inclusion in another module.)
     *
     * @param implicitLength Octet length of data that will follow
     *        if tag has been implicitly encoded (i.e. the tag
     *        and length fields that would normally be encoded
     *        bound the field have been ommitted.)
	 */
	public override void Decode
	(Asn1BerDecodeBuffer buffer, bool explicitTagging
	, int implicitLength
	)
	{
		// The SEQUENCE header is matched only with explicit tagging; otherwise the implicit length
		// from the caller bounds the content.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// iFWController
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				2, cmpLen, false))
		{
			iFWController = new Asn1Integer ();
			iFWController.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// iFWController is required and must be the first element, an INTEGER (tag 2).
			throw new Asn1MissingRequiredException (buffer);
		}

		// u8sLineID
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				12, cmpLen, false))
		{
			u8sLineID = new Asn1UTF8String ();
			u8sLineID.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// u8sLineID is required and must directly follow the controller value.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// A repeated INTEGER or UTF8String tag after both root fields is rejected as out of
			// order instead of being kept as an extension.
			if (next.Equals((short)0, Asn1Tag.PRIM,
			2) || next.Equals((short)0, Asn1Tag.PRIM,
			12))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Unknown trailing elements are collected so newer peers' additions survive a decode
			// and re-encode.
			while (!dc.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		} else { 
			extElem1 = null;
		}

		// Decode end of sequence if indefinite length form was used
		if (explicitTagging)
		{
			if (len == Asn1Status.INDEFLEN)
			{
				// An indefinite-length sequence must have its end-of-contents marker consumed
				// before returning.
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
	}

	/**
	 * Encodes this ASN "SEQUENCE" type.
     *
     * @param buffer Buffer to which ASN encoded data is to be written.
     *
     * @param explicitTagging Indicates whether or not the type 
     *        tag is to be encoded (typically something
     *        other than the outermost tag for types that are
     *        referenced in another module, i.e. ones that are
     *        candidates for inclusion in another module.)
	 */
	public override int Encode
	(Asn1BerEncodeBuffer buffer,
	bool explicitTagging
	)
	{
		int totalLen = 0;
		int encodedLen;

		// Encode extension components, if any
		if (extElem1 != null)
		{
			// Encoding runs in reverse wire order: extensions, then u8sLineID, then iFWController,
			// since the buffer is built backwards.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// u8sLineID
		encodedLen = u8sLineID.Encode(buffer, true);
		totalLen += encodedLen;

		// iFWController
		encodedLen = iFWController.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The SEQUENCE header length covers all components already written, e.g. 3 octets for
			// the integer plus 8 for the string gives a length of 11.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (iFWController != null) iFWController.Print(_out, "iFWController", _level + 1);
		if (u8sLineID != null) u8sLineID.Print(_out, "u8sLineID", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
