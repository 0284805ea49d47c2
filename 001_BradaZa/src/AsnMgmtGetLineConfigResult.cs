using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineConfigResult : Asn1Type {

	/**
	 * Component name: config
	 */
	public AsnMgmtTapiLineConfig4Admin config;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineConfigResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineConfigResult</code>.
	 */
	public AsnMgmtGetLineConfigResult
	(AsnMgmtTapiLineConfig4Admin config_
	) {
		config = config_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		config = null;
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
		// Without explicit tagging the caller supplies the content length already read from an
		// enclosing implicit tag.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// config
		if (dc.MatchElemTag((short)0, Asn1Tag.CONS,
				16, cmpLen, false))
		{
			config = new AsnMgmtTapiLineConfig4Admin ();
			config.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// config is required, so a missing constructed SEQUENCE leaves the message undecodable
			// rather than returning a null config.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// A second SEQUENCE-tagged element after config is treated as a repeated root
			// component and rejected.
			if (next.Equals((short)0, Asn1Tag.CONS,
			16))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// All trailing elements are kept raw in extElem1 until the length of this sequence is
			// used up.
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
				// Only indefinite-length input carries an end-of-contents marker to consume.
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
			// Extensions are written before config because the encoder fills its buffer from the
			// end; they will appear after config on the wire.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// config
		encodedLen = config.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// With explicitTagging false only the content octets are written, for use under an
			// implicit outer tag.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (config != null) config.Print (_out, "config", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
