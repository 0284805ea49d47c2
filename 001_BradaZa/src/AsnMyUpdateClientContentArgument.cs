/*
 * Carries a required UTF-8 revision string plus any unrecognised extension components as one BER
 * SEQUENCE. Decode can consume the outer SEQUENCE header and resets both fields. It requires a
 * primitive UTF8String as the first element and puts every remaining element of the SEQUENCE into
 * extElem1. Encode emits the extension, then the string, then a header sized from their sum. Print
 * writes the set fields as an indented block.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnMyUpdateClientContentArgument : Asn1Type
{
	public Asn1UTF8String u8sNewRevision;
	public Asn1OpenExt extElem1;


	public AsnMyUpdateClientContentArgument()
	{
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnMyUpdateClientContentArgument
		(Asn1UTF8String u8sNewRevision_) : this()
	{
		u8sNewRevision = u8sNewRevision_;
	}

	/// <summary>
	/// Wraps a plain string in an Asn1UTF8String, so callers need not build one.
	/// </summary>
	public AsnMyUpdateClientContentArgument
		(string u8sNewRevision_) : this()
	{
		u8sNewRevision = new Asn1UTF8String(u8sNewRevision_);
	}

	public void Init()
	{
		u8sNewRevision = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Resets both fields so that a reused object keeps nothing from a previous decode.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			12 /*UTF8String*/,
			holder, false))
		{
			u8sNewRevision = new Asn1UTF8String();
			u8sNewRevision.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// Another UTF8String after the revision would repeat the root element rather than
			// start an extension, so it raises a sequence-order error.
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

		// u8sNewRevision must be set before Encode; if it is null, this call throws
		// NullReferenceException.
		encodedLen = u8sNewRevision.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// Example: with no extension and a five-character ASCII revision, the string encodes to 7
		// bytes (tag, length, 5 content bytes). The 2-byte SEQUENCE header then makes the return
		// value 9.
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
		if (u8sNewRevision != null)
			u8sNewRevision.Print(_out, "u8sNewRevision", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
