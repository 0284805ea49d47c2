/*
 * Converts a SEQUENCE holding one required task list plus any unrecognised extension components to
 * and from BER. Decode takes the list first and puts every remaining component into extElem1.
 * Encode writes them back in reverse, then wraps them in a SEQUENCE header. Print writes an
 * indented tree.
 */
using System;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
public class AsnTaskItemsAddedArgument : Asn1Type 
{
	public AsnTaskItemsAddedArgument()                    
	{
		SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}
	public AsnTaskItemsAddedArgument(AsnNetDatabaseTaskList listTasks_)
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
		// Explicit tagging reads the SEQUENCE tag and length here; implicit tagging trusts the
		// length the caller passes in.
		int bytesDecoded = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clears both fields so a reused instance keeps nothing from an earlier decode.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();

		// Universal constructed tag 16 marks a SEQUENCE; if it is absent first, the required list
		// is missing.
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			this.listTasks = new AsnNetDatabaseTaskList();
			this.listTasks.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired()) {
			Asn1Tag tlvByte = buffer.PeekTag();
			// A second SEQUENCE would repeat the list out of order, so it is refused instead of
			// being kept as an extension.
			if (tlvByte.Equals(0, 32, 16))
				throw new Asn1SeqOrderException();

			extElem1 = new Asn1OpenExt();
			for (;  !context.Expired(); ) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 =  null;

		// For indefinite length, the closing end-of-contents marker is matched too.
		if (explicitTagging && bytesDecoded == Asn1Type.INDEFINITE_LENGTH) 
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytesEncoded = 0;
    
		if (extElem1 != null) {
			totalBytesEncoded += extElem1.Encode(buffer, false);
		}

		// listTasks must be set before encoding, because it is dereferenced without a check.
		int lenlistTasks = listTasks.Encode(buffer, true);
		totalBytesEncoded += lenlistTasks;



		// The header length is the byte count of the list plus any extension already written.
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
