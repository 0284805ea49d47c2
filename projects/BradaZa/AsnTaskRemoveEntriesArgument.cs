/*
 * Converts a SEQUENCE holding one required list of UTF-8 task ID strings plus any unrecognised
 * extension components to and from BER. Decode reads the ID list first, then gathers any remaining
 * components into extElem1. Encode writes the parts in reverse order and prefixes the SEQUENCE
 * header last. Print writes the fields as an indented tree.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskRemoveEntriesArgument : Asn1Type 
{
	public AsnTaskRemoveEntriesArgument()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskRemoveEntriesArgument(UTF8StringList u8slistTaskID_)
	{
		this.u8slistTaskID = u8slistTaskID_;
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public  UTF8StringList u8slistTaskID;
	public  Asn1OpenExt extElem1;


	public void Init()
		{
			u8slistTaskID =  null;
			extElem1 =  null;
		}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// Explicit tagging matches the SEQUENCE tag and length here; otherwise the content length
		// comes from the caller.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clears both fields so nothing survives from a previous decode of the same object.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// The ID list must open with a SEQUENCE tag (universal constructed 16), or the required
		// field is reported missing.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.u8slistTaskID = new UTF8StringList();
			this.u8slistTaskID.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// A second SEQUENCE would repeat the ID list, so it is rejected as out of order.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// Indefinite-length input also needs its end-of-contents marker consumed.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// u8slistTaskID must be non-null here, as Encode uses it unchecked.
		int lenu8slistTaskID = u8slistTaskID.Encode(buffer, true);
		totalBytesEncoded += lenu8slistTaskID;



		// The header length is the ID list plus any extension bytes already counted.
		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
				totalBytesEncoded);
    
		return totalBytesEncoded;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{ 
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 

			if (u8slistTaskID!= null)
				u8slistTaskID.Print(_out, "u8slistTaskID", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}"); 
		}
	
}
}
