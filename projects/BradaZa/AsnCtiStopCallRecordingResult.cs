/*
 * Holds a BER SEQUENCE whose only content is an optional open extension, and decodes, encodes and
 * prints it. Decode clears the field through Init before reading, so a reused object keeps no old
 * value.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCtiStopCallRecordingResult	: Asn1Type
{
	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCtiStopCallRecordingResult()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init()
	{
		extElem1 = null;
	}

	public override void Decode(
		Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging, the SEQUENCE tag is matched here and its length comes from the
		// buffer. Otherwise the caller supplies the length in implicitLength.
		int seqBits = ( explicitTagging ) ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) :
			implicitLength;

		Init();

		Asn1BerDecodeContext container = new Asn1BerDecodeContext(buffer, seqBits);
		IntHolder elemLen = new IntHolder ();
		// Any bytes left in the container go into extElem1, one component per loop pass. An empty
		// body leaves extElem1 null.
		if (!container.Expired())
		{

			extElem1 = new Asn1OpenExt();
			for (; !container.Expired(); extElem1.DecodeComponent (buffer))
				;
		}

		else extElem1 = null;

		// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
		// consumed here so the caller's next read starts after it.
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

		// With no extension and explicit tagging, the result is 0 content bytes plus a 2-byte tag
		// and length, so 2 is returned.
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

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCtiStopCallRecordingResult
}
