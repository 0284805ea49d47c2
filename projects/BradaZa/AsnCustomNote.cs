/*
 * Holds a BER SEQUENCE of three required UTF-8 strings (a contact identifier, a username and a
 * note) in that fixed order, followed by an optional open extension. Decode resets every field
 * through Init, reads the strings by position and throws as soon as one is missing. It then moves
 * anything left into extElem1. Encode writes the fields in reverse order and adds the SEQUENCE
 * header last.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCustomNote	: Asn1Type
{
	public Asn1UTF8String u8sContactID;		// Mandatory

	public Asn1UTF8String u8sUsername;		// Mandatory

	public Asn1UTF8String u8sNote;		// Mandatory

	public Asn1OpenExt extElem1;		// OPTIONAL

	// Constructors
	public AsnCustomNote()
	{
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public AsnCustomNote(
		Asn1UTF8String	u8sContactID_,
		Asn1UTF8String	u8sUsername_,
		Asn1UTF8String	u8sNote_
	)
	{
		u8sContactID = u8sContactID_;
		u8sUsername = u8sUsername_;
		u8sNote = u8sNote_;
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public AsnCustomNote(
		string	u8sContactID_,
		string	u8sUsername_,
		string	u8sNote_
	)
	{
		u8sContactID = new Asn1UTF8String(u8sContactID_);
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		u8sNote = new Asn1UTF8String(u8sNote_);
		SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
	}

	public void Init()
	{
		u8sContactID = null;
		u8sUsername = null;
		u8sNote = null;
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
		// All three strings carry the same universal tag 12, so only position tells them apart.
		// The first match becomes u8sContactID, the second u8sUsername and the third u8sNote.
		if (container.MatchElemTag(0, 0, 12, elemLen, false))
		{
			u8sContactID = new Asn1UTF8String();
			u8sContactID.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			// Fewer than three leading strings stop decoding here. A body holding only a contact
			// identifier therefore fails at the username check.
			throw new Asn1MissingRequiredException (buffer);
		}

		if (container.MatchElemTag(0, 0, 12, elemLen, false))
		{
			u8sUsername = new Asn1UTF8String();
			u8sUsername.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException (buffer);
		}

		if (container.MatchElemTag(0, 0, 12, elemLen, false))
		{
			u8sNote = new Asn1UTF8String();
			u8sNote.Decode (buffer, true, elemLen.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!container.Expired ())
		{

			// A fourth UTF8String after the note is rejected as out of order, so an extra string
			// never lands in the extension.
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

		if (extElem1 != null)
		{
			totalEncodedLen += extElem1.Encode (buffer, false);
		}

		// The strings are written note, then username, then contact id, which is the reverse of
		// decode order and matches how the extension and header are also written before their
		// predecessors. All three must be non-null, since none is checked.
		totalEncodedLen += u8sNote.Encode (buffer, true);
		totalEncodedLen += u8sUsername.Encode (buffer, true);
		totalEncodedLen += u8sContactID.Encode (buffer, true);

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

		// Each field is printed only when present, one level deeper than the enclosing braces.
		if (u8sContactID != null)
		{
			u8sContactID.Print (_out, "u8sContactID", _level + 1);
		}

		if (u8sUsername != null)
		{
			u8sUsername.Print (_out, "u8sUsername", _level + 1);
		}

		if (u8sNote != null)
		{
			u8sNote.Print (_out, "u8sNote", _level + 1);
		}

			if (extElem1 != null)
			{
				extElem1.Print (_out, "extElem1", _level + 1);
			}

		Indent (_out, _level);
		_out.WriteLine("}");
	}
} // AsnCustomNote
}
