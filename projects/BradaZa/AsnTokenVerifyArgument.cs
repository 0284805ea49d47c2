/*
 * Holds a BER SEQUENCE with a single required octet-string token and optional trailing extension
 * elements, keyed from the transport values. Decode clears both fields, requires the token first,
 * and treats any further content as extensions, unless it starts with a second octet-string tag.
 * Encode writes the extensions, then the token, and finally, on request, the SEQUENCE header.
 * Print dumps whichever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTokenVerifyArgument : Asn1Type
{

	public Asn1OctetString sToken;
	public Asn1OpenExt extElem1;

	public AsnTokenVerifyArgument ()
	{
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnTokenVerifyArgument (Asn1OctetString sToken_)
	{
		sToken = sToken_;
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	} /* AsnTokenVerifyArgument */

	/// <summary>
	/// Wraps a raw byte array directly as the token.
	/// </summary>
	public AsnTokenVerifyArgument (byte[] sToken_)
	{
		sToken = new Asn1OctetString (sToken_);
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	} /* AsnTokenVerifyArgument */

	public void Init ()
	{
		sToken = null;
		extElem1 = null;
	} /* Init */

	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging,
		int implicitLength)
	{
		int len =
			explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder ();

		// The token must come first as an OCTET STRING (universal tag 4); if it does not, decoding
		// throws a missing-required exception.
		if (context.MatchElemTag (0, 0, 0x04, lenHolder, false))
		{
			sToken = new Asn1OctetString ();
			sToken.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		// A second octet-string tag at this point is an ordering error, not extension data.
		if (!context.Expired ())
		{
			Asn1Tag tag = buffer.PeekTag ();
			if (tag.Equals (0, 0, 0x04))
			{
				throw new Asn1SeqOrderException ();
			} /* then */

			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ())
				extElem1.DecodeComponent (buffer);
		}
		else extElem1 = null;

		// -9999 marks an indefinite length, so the closing end-of-contents marker is read here.
		if ((explicitTagging) && (len == -9999))
			MatchTag (buffer, Asn1Tag.EOC);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		// Encoding goes backwards, so the extensions are written before the token and the header
		// last; sToken must be non-null, or the call throws.
		int encodedLength = 0, tmpLen;
		if (extElem1 != null)
		{
			tmpLen = extElem1.Encode (buffer, false);
			encodedLength += tmpLen;
		} /* then */

		tmpLen = sToken.Encode (buffer, true);
		encodedLength += tmpLen;

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
		return encodedLength;
	} /* Encode */

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (sToken != null)
			sToken.Print (_out, "sToken", _level + 1);
		if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} /* Print */

}
} // End of BradaZa namespace
