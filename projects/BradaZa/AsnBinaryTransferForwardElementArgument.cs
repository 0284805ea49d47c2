/*
 * Holds one required UTF8String transfer ID followed by optional extension data, and converts them
 * to and from BER. Decode clears the fields, requires the ID as the first element, rejects a
 * second UTF8String after it and gathers the rest into extElem1. Encode writes the extension and
 * then the ID and adds the SEQUENCE header last, and Print writes the non-null fields as an
 * indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnBinaryTransferForwardElementArgument:Asn1Type 
{
/// <summary>
/// Must be set before Encode, which calls it without a null check.
/// </summary>
public Asn1UTF8String u8sTransferID;
public Asn1OpenExt extElem1;

public AsnBinaryTransferForwardElementArgument()
	{
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

public AsnBinaryTransferForwardElementArgument(Asn1UTF8String u8sTransferID_)
	{
	u8sTransferID = u8sTransferID_;
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}


public AsnBinaryTransferForwardElementArgument(string u8sTransferID_)
	{

	u8sTransferID = new Asn1UTF8String(u8sTransferID_);
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}
		public void Init(){
		u8sTransferID = null;
		extElem1 = null;
		}
		
 public override void Decode(Asn1BerDecodeBuffer buffer,bool explicitTagging,  int implicitLength )
{
	int totalDecodeLength = 0;
	if(explicitTagging)
		totalDecodeLength = MatchTag( buffer, Asn1Tag.SEQUENCE);
	else
		totalDecodeLength = implicitLength;
	// Resets both fields so nothing from an earlier decode survives when no extension follows.
	Init();

	Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, totalDecodeLength);
	IntHolder _lenHolder = new IntHolder();

	//	Decode transferID 
	if (_seqDecodeContext.MatchElemTag(0, 0, 12, _lenHolder, false))
	{
		u8sTransferID = new Asn1UTF8String();
		u8sTransferID .Decode(buffer, true, _lenHolder.mValue);
	}
	else throw new Asn1MissingRequiredException(buffer);

	// A second UTF8String here would be a repeated root element, so it raises
	// Asn1SeqOrderException instead of being taken as an extension.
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

	// The ID is encoded after the extension, the reverse of Decode's order, so the header below
	// covers both.
	dummy = u8sTransferID.Encode(buffer, true);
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

	if (u8sTransferID != null)
	{
		u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
	}

	if (extElem1 != null)
	{
		extElem1.Print(_out, "extElem1", _level + 1);
	}

	Indent(_out, _level); _out.WriteLine("}");
	}

}

}
