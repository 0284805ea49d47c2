using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineForwardingResult : Asn1Type {

	/**
	 * Component name: iEnabled
	 */
	public Asn1Integer iEnabled;

	/**
	 * Component name: entryList
	 */
	public AsnMgmtCtiForwardEntryList entryList;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineForwardingResult() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineForwardingResult</code>.
	 */
	public AsnMgmtGetLineForwardingResult
	(Asn1Integer iEnabled_
	,AsnMgmtCtiForwardEntryList entryList_
	) {
		iEnabled = iEnabled_;
		entryList = entryList_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetLineForwardingResult
	(long iEnabled_
	,AsnMgmtCtiForwardEntryList entryList_
	) {
		iEnabled = new Asn1Integer (iEnabled_);
		entryList = entryList_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		iEnabled = null;
		entryList = null;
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
		// Only explicit tagging reads the outer SEQUENCE header here.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// iEnabled
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				2, cmpLen, false))
		{
			iEnabled = new Asn1Integer ();
			iEnabled.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// iEnabled is required and must come first as an INTEGER.
			throw new Asn1MissingRequiredException (buffer);
		}

		// entryList
		if (dc.MatchElemTag((short)0, Asn1Tag.CONS,
				16, cmpLen, false))
		{
			entryList = new AsnMgmtCtiForwardEntryList ();
			entryList.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// entryList is required and must follow iEnabled as a constructed SEQUENCE; its
			// elements are decoded by AsnMgmtCtiForwardEntryList.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// Seeing either root tag again after both required fields counts as an ordering error,
			// not an extension.
			if (next.Equals((short)0, Asn1Tag.PRIM,
			2) || next.Equals((short)0, Asn1Tag.CONS,
			16))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Everything left up to the sequence end is stored raw in extElem1.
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
				// Consume the end-of-contents marker that closes an indefinite-length sequence.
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
			// Components are encoded back to front because the buffer grows backwards: extensions,
			// then entryList, then iEnabled.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// entryList
		encodedLen = entryList.Encode(buffer, true);
		totalLen += encodedLen;

		// iEnabled
		encodedLen = iEnabled.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The outer header is added last, once the total content length is known.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (iEnabled != null) iEnabled.Print(_out, "iEnabled", _level + 1);
		if (entryList != null) entryList.Print(_out, "entryList", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
