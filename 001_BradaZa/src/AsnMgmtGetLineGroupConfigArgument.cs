using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

public class AsnMgmtGetLineGroupConfigArgument : Asn1Type {

	/**
	 * Component name: u8sLineSourceName
	 */
	public Asn1UTF8String u8sLineSourceName;

	/**
	 * Component name: u8sGroupName
	 */
	public Asn1UTF8String u8sGroupName;

	/**
	 * Extension component 1
	 */
	public Asn1OpenExt extElem1 = null;

	/**
	 * Default constructor
	 */
	public AsnMgmtGetLineGroupConfigArgument() {
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Create a fully initialized <code>AsnMgmtGetLineGroupConfigArgument</code>.
	 */
	public AsnMgmtGetLineGroupConfigArgument
	(Asn1UTF8String u8sLineSourceName_
	,Asn1UTF8String u8sGroupName_
	) {
		u8sLineSourceName = u8sLineSourceName_;
		u8sGroupName = u8sGroupName_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetLineGroupConfigArgument
	(String u8sLineSourceName_
	,String u8sGroupName_
	) {
		u8sLineSourceName = new Asn1UTF8String (u8sLineSourceName_);
		u8sGroupName = new Asn1UTF8String (u8sGroupName_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/**
	 * Initializes the state of this ASN "SEQUENCE" type.
	 */
	public void Init()
	{
		u8sLineSourceName = null;
		u8sGroupName = null;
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
		// The content length comes from the SEQUENCE header when explicitly tagged, otherwise from
		// the caller.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ( );
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder cmpLen = new IntHolder();

		// u8sLineSourceName
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				12, cmpLen, false))
		{
			u8sLineSourceName = new Asn1UTF8String ();
			u8sLineSourceName.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// Both root fields share UTF8String tag 12, so they are told apart only by position:
			// the first is always taken as the line source name.
			throw new Asn1MissingRequiredException (buffer);
		}

		// u8sGroupName
		if (dc.MatchElemTag((short)0, Asn1Tag.PRIM,
				12, cmpLen, false))
		{
			u8sGroupName = new Asn1UTF8String ();
			u8sGroupName.Decode (buffer, true, cmpLen.mValue);
		} else { 
			// A body with only one string fails here, since the group name is required as the
			// second string.
			throw new Asn1MissingRequiredException (buffer);
		}

		// Decode extension components, if any
		if (!(dc.Expired()))
		{
			Asn1Tag next = buffer.PeekTag();

			// A third UTF8String after the two names is rejected as a root tag out of place, so an
			// extension can never start with a UTF8String.
			if (next.Equals((short)0, Asn1Tag.PRIM,
			12))
			{
				// Found a root component tag among the extensions
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Remaining elements up to the sequence end are kept raw in extElem1.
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
				// Indefinite-length input ends with an end-of-contents marker that must be
				// consumed.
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
			// Reverse encoding order matters doubly here: swapping the two name calls would swap
			// the fields on the wire with no tag to tell them apart.
			encodedLen = extElem1.Encode(buffer, false);
			totalLen += encodedLen;
		}

		// u8sGroupName
		encodedLen = u8sGroupName.Encode(buffer, true);
		totalLen += encodedLen;

		// u8sLineSourceName
		encodedLen = u8sLineSourceName.Encode(buffer, true);
		totalLen += encodedLen;

		if (explicitTagging) {
			// The header is written only with explicit tagging and its size is added to the
			// returned length.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sLineSourceName != null) u8sLineSourceName.Print(_out, "u8sLineSourceName", _level + 1);
		if (u8sGroupName != null) u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
