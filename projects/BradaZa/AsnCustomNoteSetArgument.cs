/*
 * Holds a BER SEQUENCE whose required first component is an AsnCustomNote, followed by an optional
 * open extension, and decodes, encodes and prints it. The note's own strings are handled by
 * AsnCustomNote's Decode, Encode and Print, which this type calls with the nested value and an
 * indentation level one deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCustomNoteSetArgument	: Asn1Type
{
	public AsnCustomNote customnote;		// Mandatory

	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCustomNoteSetArgument()
	{
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnCustomNoteSetArgument(
		AsnCustomNote	customnote_
	)
	{
		customnote = customnote_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init()
	{
		customnote = null;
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
		// Class 0 with the constructed bit 32 and number 16 is a universal SEQUENCE, which is how
		// the nested note is encoded. A different first element raises
		// Asn1MissingRequiredException.
		if (container.MatchElemTag(0, 32, 16, elemLen, false))
		{
			customnote = new AsnCustomNote();
			// The nested Decode runs with explicit tagging and the matched element length, so the
			// note's own required-string checks apply inside it.
			customnote.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!container.Expired ())
		{

			// A SEQUENCE directly after the note would be a second note. It is refused as out of
			// order rather than kept as an extension element.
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

		// customnote must be set. Its Encode is called with explicit tagging, so the returned
		// count includes the nested SEQUENCE tag and length as well as its strings.
		totalEncodedLen += customnote.Encode (buffer, true);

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

		if (customnote != null)
		{
			customnote.Print (_out, "customnote", _level + 1);
		}

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCustomNoteSetArgument
}
