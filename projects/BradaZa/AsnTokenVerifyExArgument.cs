/*
 * Holds a BER SEQUENCE with a single required UTF-8 string token and optional trailing extension
 * elements, keyed from the transport values. Decode clears both fields, requires the token first,
 * and stores any later content in extElem1, unless it starts with another UTF-8 string tag. Encode
 * writes the extensions, then the token, and adds the SEQUENCE header when explicitTagging is set.
 * Print dumps the fields that are not null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTokenVerifyExArgument : Asn1Type
{

	public Asn1UTF8String u8sToken;
	public Asn1OpenExt extElem1;

	public AsnTokenVerifyExArgument ()
	{
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnTokenVerifyExArgument (Asn1UTF8String u8sToken_)
	{
		u8sToken = u8sToken_;
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	} /* AsnTokenVerifyExArgument */

	/// <summary>
	/// Wraps a plain .NET string as the token.
	/// </summary>
	public AsnTokenVerifyExArgument (string u8sToken_)
	{
		u8sToken = new Asn1UTF8String (u8sToken_);
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	} /* AsnTokenVerifyExArgument */

	public void Init ()
	{
		u8sToken = null;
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

		// The token must come first as a UTF8String (universal tag 12); if it is absent, decoding
		// throws a missing-required exception.
		if (context.MatchElemTag (0, 0, 0x0C, lenHolder, false))
		{
			u8sToken = new Asn1UTF8String ();
			u8sToken.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		// If the content left over starts with another UTF8String tag, the components are out of
		// order and an exception is thrown.
		if (!context.Expired ())
		{
			Asn1Tag tag = buffer.PeekTag ();
			if (tag.Equals (0, 0, 0x0C))
			{
				throw new Asn1SeqOrderException ();
			} /* then */

			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ())
				extElem1.DecodeComponent (buffer);
		}
		else extElem1 = null;

		// A -9999 length signals indefinite-length form, which ends with an end-of-contents marker
		// that has to be matched.
		if ((explicitTagging) && (len == -9999))
			MatchTag (buffer, Asn1Tag.EOC);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		// The header is written last because it needs the summed length of the extensions and the
		// token; u8sToken must be set before calling, or the call throws.
		int encodedLength = 0, tmpLen;
		if (extElem1 != null)
		{
			tmpLen = extElem1.Encode (buffer, false);
			encodedLength += tmpLen;
		} /* then */

		tmpLen = u8sToken.Encode (buffer, true);
		encodedLength += tmpLen;

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
		return encodedLength;
	} /* Encode */

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sToken != null)
			u8sToken.Print (_out, "u8sToken", _level + 1);
		if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} /* Print */

}
} // End of BradaZa namespace
