/*
 * Represents a SEQUENCE with two required UTF-8 strings, a minimum and a maximum interface
 * version, plus any unrecognised extension components, in BER form. Decode can read the outer
 * SEQUENCE header and resets all fields. It reads the two strings in order and stores any later
 * elements in extElem1. Encode writes the extension, then the maximum, then the minimum, and
 * finishes with a header sized from their total. Print outputs the fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnNegotiateInterfaceVersionArgument : Asn1Type
{
	/// <summary>
	/// Both bounds carry the same UTF8String tag, so only their position tells them apart: the
	/// first string decoded is the minimum and the second is the maximum.
	/// </summary>
	public Asn1UTF8String u8sMinInterfaceVer;
	public Asn1UTF8String u8sMaxInterfaceVer;
	public Asn1OpenExt extElem1;


	public AsnNegotiateInterfaceVersionArgument()
	{
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnNegotiateInterfaceVersionArgument
		(Asn1UTF8String u8sMinInterfaceVer_, Asn1UTF8String u8sMaxInterfaceVer_) : this()
	{
		u8sMinInterfaceVer = u8sMinInterfaceVer_;
		u8sMaxInterfaceVer = u8sMaxInterfaceVer_;
	}

	/// <summary>
	/// Wraps two plain strings in Asn1UTF8String objects, keeping the same min-then-max argument
	/// order.
	/// </summary>
	public AsnNegotiateInterfaceVersionArgument
		(string u8sMinInterfaceVer_, string u8sMaxInterfaceVer_) : this()
	{
		u8sMinInterfaceVer = new Asn1UTF8String(u8sMinInterfaceVer_);
		u8sMaxInterfaceVer = new Asn1UTF8String(u8sMaxInterfaceVer_);
	}

	public void Init()
	{
		u8sMinInterfaceVer = null;
		u8sMaxInterfaceVer = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			12 /*UTF8String*/,
			holder, false))
		{
			u8sMinInterfaceVer = new Asn1UTF8String();
			u8sMinInterfaceVer.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		// This is the second required string. If the SEQUENCE ends after one string, the match
		// fails and a missing-element exception is thrown.
		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			12 /*UTF8String*/,
			holder, false))
		{
			u8sMaxInterfaceVer = new Asn1UTF8String();
			u8sMaxInterfaceVer.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// A third UTF8String would repeat a root element, so it is rejected rather than taken
			// as an extension.
			if (tag3.Equals(
				(short)0 /*universal*/,
				(short)0 /*primitive*/,
				12 /*UTF8String*/))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 = null;


		if (explicitTagging && implicitLength1 == -9999 /*indefinite length*/)
			MatchTag(buffer, Asn1Tag.EOC);

	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null)
		{
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// The maximum is encoded before the minimum, the reverse of the decode order, so the
		// minimum ends up as the first string, as Decode expects. Swapping these two lines would
		// swap the bounds for the receiver. Both fields must be non-null here.
		encodedLen = u8sMaxInterfaceVer.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = u8sMinInterfaceVer.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// Example: with min "1.0", max "2.0" and no extension, each string encodes to 5 bytes,
		// giving 10. The 2-byte SEQUENCE header makes the returned total 12.
		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sMinInterfaceVer != null)
			u8sMinInterfaceVer.Print(_out, "u8sMinInterfaceVer", _level + 1);
		if (u8sMaxInterfaceVer != null)
			u8sMaxInterfaceVer.Print(_out, "u8sMaxInterfaceVer", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
