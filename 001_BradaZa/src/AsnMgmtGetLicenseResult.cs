using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLicenseResult : Asn1Type {

	/**
	 * Component name: details
	 */
	public AsnMgmtLicenseDetails details;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLicenseResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLicenseResult</code>.
	 */
	public AsnMgmtGetLicenseResult
	(AsnMgmtLicenseDetails details_
	) {
		details = details_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		details = null;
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
		// With explicit tagging the SEQUENCE tag and length are read here; otherwise the caller
		// has already consumed them and passes the content length in.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Init clears every field so nothing from an earlier decode into this same object survives
		// a partial or failed decode.
		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// details
		if (dc.MatchElemTag((short)0, Asn1Tag.CONS,
				16, cmpLen, false))
		{
			details = new AsnMgmtLicenseDetails ();
			details.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// details has no default, so a body without it, or with another tag first, is rejected
			// instead of leaving details null.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// A second constructed SEQUENCE tag after details means a root component is repeated
			// or out of order, not an extension.
			if (next.Equals((short)0, Asn1Tag.CONS,
			16))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Every remaining element up to the end of the sequence is kept unparsed in extElem1,
			// so fields a newer peer adds round-trip instead of failing.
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
				// An indefinite-length encoding ends with an end-of-contents marker that must be
				// consumed here, or the outer decoder would read it as the next element.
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
			// The BER encode buffer is filled from the end backwards, so the last component is
			// written first; extensions therefore go in before details.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// details
		encodedLen = details.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The tag and length are added only after the content so the length is known, e.g. 20
			// content octets plus 2 header octets returns 22.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (details != null)  details.Print (_out, "details", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
