/*
 * Holds a BER SEQUENCE made of a required UTF-8 connection identifier followed by an optional open
 * extension, and decodes, encodes and prints it. Decode clears both fields through Init, requires
 * the identifier first, then collects any remaining elements into extElem1. Encode writes the
 * fields in reverse of decode order and adds the SEQUENCE header last, from the summed content
 * length.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSwapHoldArgument	: Asn1Type
{
	public Asn1UTF8String u8sConnectionID;		// Mandatory

	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCtiSwapHoldArgument()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSwapHoldArgument(
		Asn1UTF8String	u8sConnectionID_
	)
	{
		u8sConnectionID = u8sConnectionID_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSwapHoldArgument(
		string	u8sConnectionID_
	)
	{
		u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		u8sConnectionID = null;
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
		// Class 0, form 0, number 12 is the universal primitive UTF8String. If the next element
		// does not match it, the required identifier is missing and decoding ends with an
		// exception.
		if (container.MatchElemTag(0, 0, 12, elemLen, false))
		{
			u8sConnectionID = new Asn1UTF8String();
			u8sConnectionID.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!container.Expired ())
		{

			// A second UTF8String at this point would repeat the identifier. It is rejected as out
			// of order rather than taken into the extension.
			if (buffer.PeekTag ().Equals(0, 0, 12))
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

		// The extension is written before the identifier, the reverse of decode order, so that the
		// identifier comes first in the finished encoding.
		if (extElem1 != null)
		{
			totalEncodedLen += extElem1.Encode (buffer, false);
		}

		// u8sConnectionID must be set before Encode is called, because unlike extElem1 it is not
		// checked for null.
		totalEncodedLen += u8sConnectionID.Encode (buffer, true);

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

		// Print skips null fields, so a partly built or freshly reset object can still be printed.
		if (u8sConnectionID != null)
		{
			u8sConnectionID.Print (_out, "u8sConnectionID", _level + 1);
		}

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCtiSwapHoldArgument
}
