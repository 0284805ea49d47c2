/*
 * Converts a SEQUENCE holding one required list of UTF-8 task ID strings plus any unrecognised
 * extension components to and from BER. Decode reads the ID list, then collects leftover
 * components in extElem1. Encode writes the extension and then the list, which is the reverse of
 * their order, and finally the SEQUENCE header. Print lists the fields as an indented tree.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskItemsRemovedArgument : Asn1Type 
{
	public AsnTaskItemsRemovedArgument()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskItemsRemovedArgument(UTF8StringList u8slistTaskIDs_)
	{
		this.u8slistTaskIDs = u8slistTaskIDs_;
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public  UTF8StringList u8slistTaskIDs;
	public  Asn1OpenExt extElem1;


	public void Init()
		{
			u8slistTaskIDs =  null;
			extElem1 =  null;
		}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// Explicit tagging consumes the SEQUENCE tag and length here; otherwise implicitLength
		// bounds the contents.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Resets both fields so values from an earlier decode cannot remain.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// The ID list is a SEQUENCE (universal constructed tag 16) and must be the first element,
		// or decoding throws.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.u8slistTaskIDs = new UTF8StringList();
			this.u8slistTaskIDs.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// Another SEQUENCE at this point would duplicate the ID list, so it raises an ordering
			// error.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// An indefinite-length encoding also needs its end-of-contents marker read.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// u8slistTaskIDs must be non-null before encoding, because it is used unchecked.
		int lenu8slistTaskIDs = u8slistTaskIDs.Encode(buffer, true);
		totalBytesEncoded += lenu8slistTaskIDs;



		// The header length counts the ID list plus any extension bytes already written.
		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
				totalBytesEncoded);
    
		return totalBytesEncoded;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{ 
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 

			if (u8slistTaskIDs!= null)
				u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}"); 
		}
	
}
}
