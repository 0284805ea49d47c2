using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineGroupConfigResult : Asn1Type {

	/**
	 * Component name: config
	 */
	public AsnMgmtTapiLineGroupConfiguration config;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineGroupConfigResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineGroupConfigResult</code>.
	 */
	public AsnMgmtGetLineGroupConfigResult
	(AsnMgmtTapiLineGroupConfiguration config_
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
		// The SEQUENCE header is read here only with explicit tagging.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// config
		if (dc.MatchElemTag((short)0, Asn1Tag.CONS,
				16, cmpLen, false))
		{
			config = new AsnMgmtTapiLineGroupConfiguration ();
			config.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// config is required; a body that does not begin with a constructed SEQUENCE is
			// rejected.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// A second SEQUENCE-tagged element after config is taken as a repeated root component
			// and rejected.
			if (next.Equals((short)0, Asn1Tag.CONS,
			16))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Trailing unknown elements are collected to the end of this sequence.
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
				// Only an indefinite-length sequence has an end-of-contents marker to consume.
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
			// Extensions are encoded before config because the buffer is filled from the end
			// backwards.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// config
		encodedLen = config.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The returned length counts the outer header only when explicitTagging wrote it.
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
