/*
 * Encodes and decodes a BER SEQUENCE that holds a required client info list, followed by any
 * unrecognised extension components. Decode can match the outer SEQUENCE tag and resets the
 * fields. It requires a constructed SEQUENCE for the list and collects the rest of the contents
 * into extElem1. Encode works back to front and adds the header last; Print renders the fields as
 * nested braces.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnMyUpdateConnectedClientListArgument : Asn1Type
{
	public AsnClientInfoList listClientInfos;
	public Asn1OpenExt extElem1;


	public AsnMyUpdateConnectedClientListArgument()
	{
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnMyUpdateConnectedClientListArgument
		(AsnClientInfoList listClientInfos_) : this()
	{
		listClientInfos = listClientInfos_;
	}

	public void Init()
	{
		listClientInfos = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		// When explicitTagging is false, the caller has already read the SEQUENCE tag and passes
		// its content length in implicitLength.
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)32 /*constructed*/,
			16 /*SEQUENCE*/,
			holder, false))
		{
			listClientInfos = new AsnClientInfoList();
			listClientInfos.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// Anything left before the end of the SEQUENCE is extension data; the loop reads
		// components until the context's length is used up.
		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// A further SEQUENCE would be a repeated client list, so it is rejected instead of
			// being kept as an extension.
			if (tag3.Equals(
				(short)0 /*universal*/,
				(short)32 /*constructed*/,
				16 /*SEQUENCE*/))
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

		// The extension is encoded before the list, the reverse of the decode order, so that the
		// list comes out first after the header.
		if (extElem1 != null)
		{
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		encodedLen = listClientInfos.Encode(buffer, true);
		totalEncodedLen += encodedLen;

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
		// Print skips null fields, so an object that is only partly filled can still be printed.
		if (listClientInfos != null)
			listClientInfos.Print(_out, "listClientInfos", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
