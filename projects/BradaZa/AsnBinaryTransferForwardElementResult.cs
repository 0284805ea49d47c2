/*
 * Holds two required UTF8String IDs, original and then forwarded, plus optional extension data,
 * and converts them to and from BER. Decode clears the fields and reads the two IDs in that order,
 * throwing if either is missing. It then checks that no further UTF8String follows and collects
 * any remaining components into extElem1. Encode runs the same steps backwards and adds the
 * SEQUENCE header last, and Print shows the non-null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnBinaryTransferForwardElementResult:Asn1Type 
{
/// <summary>
/// Required, and must be non-null before Encode, which has no null check.
/// </summary>
public Asn1UTF8String u8sOrigTransferID;
/// <summary>
/// Both IDs use universal tag 12, so they are told apart only by their position in the sequence.
/// </summary>
public Asn1UTF8String u8sForwardTransferID;
public Asn1OpenExt extElem1;

public AsnBinaryTransferForwardElementResult()
	{
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

public AsnBinaryTransferForwardElementResult(Asn1UTF8String u8sOrigTransferID_, Asn1UTF8String u8sForwardTransferID_)
	{
	u8sOrigTransferID = u8sOrigTransferID_;
	u8sForwardTransferID = u8sForwardTransferID_;
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

public AsnBinaryTransferForwardElementResult(string u8sOrigTransferID_, string u8sForwardTransferID_)
	{

	u8sOrigTransferID = new Asn1UTF8String(u8sOrigTransferID_);
	u8sForwardTransferID = new Asn1UTF8String(u8sForwardTransferID_);
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}
		public void Init(){
		u8sOrigTransferID = null;
		u8sForwardTransferID = null;
		extElem1 = null;
		}
		
 public override void Decode(Asn1BerDecodeBuffer buffer,bool explicitTagging,  int implicitLength )
{
	int totalDecodeLength = 0;
	if(explicitTagging)
		totalDecodeLength = MatchTag( buffer, Asn1Tag.SEQUENCE);
	else
		totalDecodeLength = implicitLength;
	Init();

	Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, totalDecodeLength);
	IntHolder _lenHolder = new IntHolder();

	//	Decode origTransferID 
	if (_seqDecodeContext.MatchElemTag(0, 0, 12, _lenHolder, false))
	{
		// The first UTF8String always fills the original ID. If only one ID is present, the second
		// MatchElemTag fails and Decode throws Asn1MissingRequiredException.
		u8sOrigTransferID = new Asn1UTF8String();
		u8sOrigTransferID .Decode(buffer, true, _lenHolder.mValue);
	}
	else throw new Asn1MissingRequiredException(buffer);


	//	Decode forwardTransferID 
	if (_seqDecodeContext.MatchElemTag(0, 0, 12, _lenHolder, false))
	{
		u8sForwardTransferID = new Asn1UTF8String();
		u8sForwardTransferID .Decode(buffer, true, _lenHolder.mValue);
	}
	else throw new Asn1MissingRequiredException(buffer);

	// Only the UTF8String tag is checked, because it is the only tag the root fields use; a third
	// UTF8String is rejected as out of order.
	if (!_seqDecodeContext.Expired())
	{
		Asn1Tag nextTag = buffer.PeekTag();
		if (		nextTag.Equals(0, 0, 0xc) 
			)
			throw new Asn1SeqOrderException();
	
		extElem1 = new Asn1OpenExt();
		while(!_seqDecodeContext.Expired()) extElem1.DecodeComponent(buffer);
	}
	else extElem1=null;

	// When MatchTag returned -9999 for an explicitly tagged sequence, a closing end-of-contents
	// tag is also read.
	if (explicitTagging && (totalDecodeLength == -9999))	
	{
		MatchTag(buffer, Asn1Tag.EOC); 
	}

	return;
	}
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodeLength = 0, dummy = 0;

	
	if (extElem1!=null)
	{
		dummy = extElem1.Encode(buffer, false);
		encodeLength += dummy;
	}

	// The order is the reverse of Decode's: extension, then forward ID, then original ID, with the
	// header after them.
	dummy = u8sForwardTransferID.Encode(buffer, true);
	encodeLength += dummy;
		
	dummy = u8sOrigTransferID.Encode(buffer, true);
	encodeLength += dummy;
		
	if (explicitTagging)	
	{
		encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
	}

	return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level)
	{
	Indent(_out, _level); _out.WriteLine(_varName + " {"); 

	// Null fields are skipped, so an instance that was never decoded or built prints only its
	// braces.
	if (u8sOrigTransferID != null)
	{
		u8sOrigTransferID.Print(_out, "u8sOrigTransferID", _level + 1);
	}

	if (u8sForwardTransferID != null)
	{
		u8sForwardTransferID.Print(_out, "u8sForwardTransferID", _level + 1);
	}

	if (extElem1 != null)
	{
		extElem1.Print(_out, "extElem1", _level + 1);
	}

	Indent(_out, _level); _out.WriteLine("}");
	}

}

}
