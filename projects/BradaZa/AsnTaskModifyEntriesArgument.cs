/*
 * Converts a SEQUENCE holding one required task list plus any unrecognised extension components to
 * and from BER. Decode requires the list as the first element and puts anything after it into
 * extElem1. Encode writes in reverse: extension, then list, then the SEQUENCE header. Print writes
 * the non-null fields as a nested, indented block.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskModifyEntriesArgument : Asn1Type 
{
	public AsnTaskModifyEntriesArgument()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskModifyEntriesArgument(AsnNetDatabaseTaskList listTasks_)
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
		// Under explicit tagging the SEQUENCE tag and length are matched here; otherwise the
		// caller's implicitLength is used.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Init clears both fields so a reused object starts empty.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// Universal constructed tag 16 is the list's SEQUENCE tag; its absence means the required
		// field is missing.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.listTasks = new AsnNetDatabaseTaskList();
			this.listTasks.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// A further SEQUENCE would repeat the list, so it is rejected as out of order.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// Indefinite-length input is closed by an end-of-contents marker, which is consumed here.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// listTasks must be assigned first, since Encode calls it without a null check.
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
