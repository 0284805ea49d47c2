/*
 * Holds a BER SEQUENCE made of a required BOOLEAN success flag followed by an optional open
 * extension, and decodes, encodes and prints it. Decode resets both fields with Init, demands the
 * flag first and gathers every remaining element into extElem1. Encode runs in reverse of that
 * order and adds the SEQUENCE header after the content length is known.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiSwapHoldResult	: Asn1Type
{
	public Asn1Boolean bSuccess;		// Mandatory

	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCtiSwapHoldResult()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSwapHoldResult(
		Asn1Boolean	bSuccess_
	)
	{
		bSuccess = bSuccess_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public AsnCtiSwapHoldResult(
		bool	bSuccess_
	)
	{
		bSuccess = new Asn1Boolean(bSuccess_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		bSuccess = null;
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
		// Number 1 in the universal class is BOOLEAN. If it is absent, the required flag is
		// missing and Asn1MissingRequiredException is raised.
		if (container.MatchElemTag(0, 0, 1, elemLen, false))
		{
			bSuccess = new Asn1Boolean();
			bSuccess.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!container.Expired ())
		{

			// A second BOOLEAN right after the flag is refused as a sequence-order error instead
			// of being absorbed into the extension.
			if (buffer.PeekTag ().Equals(0, 0, 1))
				throw new Asn1SeqOrderException ();

			extElem1 = new Asn1OpenExt();
			for (; !container.Expired(); extElem1.DecodeComponent (buffer))
				;
		}

		else extElem1 = null;

		// For an indefinite-length SEQUENCE, the end-of-contents marker is matched so the buffer
		// is left just past this value.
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

		// bSuccess must be non-null here. For example, a true flag with no extension contributes 3
		// bytes (tag, length, value), and explicit tagging adds 2 more, so 5 is returned.
		totalEncodedLen += bSuccess.Encode (buffer, true);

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

		if (bSuccess != null)
		{
			bSuccess.Print (_out, "bSuccess", _level + 1);
		}

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCtiSwapHoldResult
}
