/*
 * Converts a SEQUENCE holding one required task list plus any unrecognised extension components to
 * and from BER. Decode reads the list first and gathers leftover bytes into extElem1. Encode
 * writes the parts in reverse order and adds the SEQUENCE header last. Print dumps the fields as
 * an indented tree.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskGetEntriesResult : Asn1Type 
{
	public AsnTaskGetEntriesResult()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskGetEntriesResult(AsnNetDatabaseTaskList listTasks_)
	{
		this.listTasks = listTasks_;
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public  AsnNetDatabaseTaskList listTasks;
	public  Asn1OpenExt extElem1;


	public void Init()
		{
			listTasks =  null;
			extElem1 =  null;
		}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging, the SEQUENCE tag and length are read here; otherwise the caller
		// has already consumed the tag and supplies the content length.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// Universal constructed tag 16 is a SEQUENCE header; the list must come first or decoding
		// fails.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.listTasks = new AsnNetDatabaseTaskList();
			this.listTasks.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// Another SEQUENCE here would be a repeated list rather than an extension, so it is
			// rejected.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// Indefinite-length input ends with an end-of-contents marker, which must also be
		// consumed.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		// Parts are written last-to-first, so the trailing extension goes in before the list;
		// listTasks must be non-null, since it is used unchecked.
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		int lenlistTasks = listTasks.Encode(buffer, true);
		totalBytesEncoded += lenlistTasks;



		if (explicitTagging)
			totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
				totalBytesEncoded);
    
		return totalBytesEncoded;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{ 
			Indent(_out, _level); _out.WriteLine(_varName + " {"); 

			if (listTasks!= null)
				listTasks.Print(_out, "listTasks", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}"); 
		}
	
}
}
