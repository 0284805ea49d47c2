/*
 * Converts a SEQUENCE holding one required task list plus any unrecognised extension components to
 * and from BER. Decode reads the list, then loops over the remaining bytes into extElem1. Encode
 * emits the extension, then the list, then the SEQUENCE header, so the parts come out in reverse.
 * Print shows non-null fields indented one level deeper.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskItemsModifiedArgument : Asn1Type 
{
	public AsnTaskItemsModifiedArgument()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskItemsModifiedArgument(AsnNetDatabaseTaskList listTasks_)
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
		// Either the SEQUENCE tag and length are matched here, or, under implicit tagging, the
		// given content length is used.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// The first element must be a SEQUENCE (universal constructed tag 16); otherwise the
		// required list is reported missing.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.listTasks = new AsnNetDatabaseTaskList();
			this.listTasks.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// A repeated SEQUENCE after the list is treated as an ordering error, not as an
			// extension.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			// Components are appended until the context's byte count is used up.
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// Indefinite length requires consuming the end-of-contents marker as well.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// Throws if listTasks is null; it has no null check.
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
