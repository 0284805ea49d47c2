/*
 * Holds a BER SEQUENCE with an optional AsnOptionalParameters value and an optional open
 * extension, and decodes, encodes and prints it. Neither field is required, so an empty body
 * decodes to two null fields, and with explicit tagging it encodes to just the SEQUENCE tag and
 * length.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCustomNoteSetResult	: Asn1Type
{
	public AsnOptionalParameters optionalParams;	// Optional

	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCustomNoteSetResult()
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnCustomNoteSetResult(
		AsnOptionalParameters	optionalParams_
	)
	{
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init()
	{
		optionalParams = null;
		extElem1 = null;
	}

	public override void Decode(
		Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int seqBits = ( explicitTagging ) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) :
			implicitLength;

		Init();

		Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, seqBits);
		IntHolder elemLen = new IntHolder ();
		// Unlike a required field, a non-matching element here raises nothing. optionalParams
		// simply stays null from Init.
		if (container.MatchElemTag(0, 32, 16, elemLen, false))
		{
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (!container.Expired ())
		{

			// A SEQUENCE-tagged element at this position is refused, so an extra parameters block
			// cannot slip into the extension.
			if (buffer.PeekTag ().Equals(0, 32, 16))
				throw new Asn1SeqOrderException ();

			extElem1 = new Asn1OpenExt();
			for (; !container.Expired(); extElem1.DecodeComponent (buffer))
				;
		}

		else extElem1 = null;

		if (explicitTagging && seqBits == Asn1Type.INDEFINITE_LENGTH)
			MatchTag (buffer, Asn1Tag.EOC);
	} // Decode

	public override int Encode(
		Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;

		if (extElem1 != null)
		{
			totalEncodedLen += extElem1.Encode (buffer, false);
		}

		// This is the one non-extension field guarded by a null check, because it is optional.
		// With both fields null and explicit tagging, 0 content bytes plus a 2-byte header give a
		// return of 2.
		if (optionalParams != null) {
			totalEncodedLen += optionalParams.Encode (buffer, true);
		}

		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;

	} // Encode

	public override void Print
	(
		System.IO.TextWriter		_out,
		string	_varName,
		int _level
	)
	{
		Indent (_out, _level);
		_out.WriteLine(_varName + " {");

		// Print writes the opening line, then only the fields that are present, then the closing
		// brace at the starting indent.
		if (optionalParams != null)
		{
			optionalParams.Print (_out, "optionalParams", _level + 1);
		}

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCustomNoteSetResult
}
