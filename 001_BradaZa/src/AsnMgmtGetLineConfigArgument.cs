using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineConfigArgument : Asn1Type {

	/**
	 * Component name: u8sLineSource
	 */
	public Asn1UTF8String u8sLineSource;

	/**
	 * Component name: iDeviceID
	 */
	public Asn1Integer iDeviceID;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineConfigArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineConfigArgument</code>.
	 */
	public AsnMgmtGetLineConfigArgument
	(Asn1UTF8String u8sLineSource_
	,Asn1Integer iDeviceID_
	) {
		u8sLineSource = u8sLineSource_;
		iDeviceID = iDeviceID_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetLineConfigArgument
	(String u8sLineSource_
	,long iDeviceID_
	) {
		u8sLineSource = new Asn1UTF8String (u8sLineSource_);
		iDeviceID = new Asn1Integer (iDeviceID_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		u8sLineSource = null;
		iDeviceID = null;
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
		// The length passed in is only used when explicitTagging is false, for a SEQUENCE tagged
		// implicitly inside another type.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// u8sLineSource
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				12, cmpLen, false))
		{
			u8sLineSource = new Asn1UTF8String ();
			u8sLineSource.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// The line source name is required and must come first; a missing or misplaced
			// UTF8String (tag 12) fails the whole decode.
			throw new Asn1MissingRequiredException (buffer);
		}

		// iDeviceID
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				2, cmpLen, false))
		{
			iDeviceID = new Asn1Integer ();
			iDeviceID.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// The device ID is required and must follow the line source as an INTEGER (tag 2).
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// Either root tag showing up again after the two required fields is an ordering error,
			// not an unknown extension.
			if (next.Equals((short)0, Asn1Tag.PRIM,
			12) || next.Equals((short)0, Asn1Tag.PRIM,
			2))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Extensions are read to the end of this sequence, so any trailing unknown elements
			// are collected rather than left for the enclosing type.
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
			// Components are written in reverse order, extensions first and the line source last,
			// because the encode buffer grows backwards; reordering these calls would reorder the
			// wire form.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// iDeviceID
		encodedLen = iDeviceID.Encode(buffer, true);
		totalLen += encodedLen;

		// u8sLineSource
		encodedLen = u8sLineSource.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The returned length includes the outer tag and length only when they were written
			// here.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sLineSource != null) u8sLineSource.Print(_out, "u8sLineSource", _level + 1);
		if (iDeviceID != null) iDeviceID.Print(_out, "iDeviceID", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
