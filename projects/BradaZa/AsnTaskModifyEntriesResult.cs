/*
 * Converts a SEQUENCE whose only required content is a NULL placeholder, plus any unrecognised
 * extension components, to and from BER. Decode demands the NULL first and collects the rest into
 * extElem1. Encode writes the extension, then the NULL, then the SEQUENCE header. Print shows the
 * fields as an indented tree.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskModifyEntriesResult : Asn1Type 
{
	public AsnTaskModifyEntriesResult()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public  Asn1Null dummy;
	public  Asn1OpenExt extElem1;


	public void Init()
		{
			dummy =  null;
			extElem1 =  null;
		}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// The SEQUENCE tag and length are read here only under explicit tagging; otherwise
		// implicitLength applies.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// Universal primitive tag 5 is NULL; without it first, decoding throws a missing-required
		// error.
		if (context.MatchElemTag(0, 0, 5, lenHolder, false)) {
			this.dummy = new Asn1Null();
			this.dummy.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// A second NULL would repeat the placeholder, so it counts as an ordering error.
			if (tlvByte.Equals(0, 0, 5))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// For indefinite length, the end-of-contents marker is consumed too.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// dummy must be non-null before encoding; the default constructor leaves it unset.
		int lendummy = dummy.Encode(buffer, true);
		totalBytesEncoded += lendummy;



		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
				totalBytesEncoded);
    
		return totalBytesEncoded;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{ 
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 

			if (dummy!= null)
				dummy.Print(_out, "dummy", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}"); 
		}
	
}
}
