/*
 * Holds the transfer ID, the completion flag, an optional error text and any trailing extension
 * data, and converts them to and from BER. Decode first clears the fields with Init. It then reads
 * the three elements in fixed order inside a length-bounded context and gathers whatever is left
 * into extElem1. Encode writes the same fields in reverse order and adds the SEQUENCE header last,
 * and Print writes the non-null fields as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnBinaryTransferDownloadCompletedArgument:Asn1Type 
{
/// <summary>
/// Required: Decode throws Asn1MissingRequiredException when this UTF8String element is absent, and
/// Encode calls it without a null check, so it must be set before encoding.
/// </summary>
public Asn1UTF8String u8sTransferID;
/// <summary>
/// Required in the same way as u8sTransferID, and matched by the universal BOOLEAN tag 1.
/// </summary>
public Asn1Boolean bDownloadCompleted;
/// <summary>
/// Optional: stays null when the third element is not a UTF8String, and is then skipped by Encode
/// and Print.
/// </summary>
public Asn1UTF8String u8sDownloadError;
/// <summary>
/// Trailing components after the known fields, kept so they can be encoded again; null when nothing
/// follows the known fields.
/// </summary>
public Asn1OpenExt extElem1;

public AsnBinaryTransferDownloadCompletedArgument()
	{
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

public AsnBinaryTransferDownloadCompletedArgument(Asn1UTF8String u8sTransferID_, Asn1Boolean bDownloadCompleted_, Asn1UTF8String u8sDownloadError_)
	{
	u8sTransferID = u8sTransferID_;
	bDownloadCompleted = bDownloadCompleted_;
	u8sDownloadError = u8sDownloadError_;
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}
/// <summary>
/// Leaves u8sDownloadError null, so Encode omits it.
/// </summary>
public AsnBinaryTransferDownloadCompletedArgument(Asn1UTF8String u8sTransferID_, Asn1Boolean bDownloadCompleted_)
	{
	u8sTransferID = u8sTransferID_;
	bDownloadCompleted = bDownloadCompleted_;
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

public AsnBinaryTransferDownloadCompletedArgument(string u8sTransferID_, bool bDownloadCompleted_, string u8sDownloadError_)
	{

	u8sTransferID = new Asn1UTF8String(u8sTransferID_);
	bDownloadCompleted = new Asn1Boolean(bDownloadCompleted_);
	u8sDownloadError = new Asn1UTF8String(u8sDownloadError_);
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

		public AsnBinaryTransferDownloadCompletedArgument(string u8sTransferID_, bool bDownloadCompleted_)
	{

	u8sTransferID = new Asn1UTF8String(u8sTransferID_);
	bDownloadCompleted = new Asn1Boolean(bDownloadCompleted_);
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}
		/// <summary>
		/// Decode calls this first, so a reused instance keeps no value from an earlier decode when
		/// an optional element is missing.
		/// </summary>
		public void Init(){
		u8sTransferID = null;
		bDownloadCompleted = null;
		u8sDownloadError = null;
		extElem1 = null;
		}
		
 public override void Decode(Asn1BerDecodeBuffer buffer,bool explicitTagging,  int implicitLength )
{
	int totalDecodeLength = 0;
	// With explicit tagging the SEQUENCE tag is matched here and its length is taken from it;
	// otherwise the caller has already read the tag and passes the length in.
	if(explicitTagging)
		totalDecodeLength = MatchTag( buffer, Asn1Tag.SEQUENCE);
	else
		totalDecodeLength = implicitLength;
	Init();

	Asn1BerDecodeContext _seqDecodeContext = new Asn1BerDecodeContext(buffer, totalDecodeLength);
	IntHolder _lenHolder = new IntHolder();

	//	Decode transferID 
	if (_seqDecodeContext.MatchElemTag(0, 0, 12, _lenHolder, false))
	{
		// Universal tag 12 is UTF8String. The element carries its own tag, so it is decoded with
		// explicit tagging and with the length that MatchElemTag stored in _lenHolder.
		u8sTransferID = new Asn1UTF8String();
		u8sTransferID .Decode(buffer, true, _lenHolder.mValue);
	}
	else throw new Asn1MissingRequiredException(buffer);


	//	Decode downloadCompleted 
	if (_seqDecodeContext.MatchElemTag(0, 0, 1, _lenHolder, false))
	{
		bDownloadCompleted = new Asn1Boolean();
		bDownloadCompleted .Decode(buffer, true, _lenHolder.mValue);
	}
	else throw new Asn1MissingRequiredException(buffer);


	//	Decode downloadError 
	if (_seqDecodeContext.MatchElemTag(0, 0, 12, _lenHolder, false))
	{
		// The error text is optional, so a tag that does not match falls through without throwing.
		u8sDownloadError = new Asn1UTF8String();
		u8sDownloadError .Decode(buffer, true, _lenHolder.mValue);
	}

	if (!_seqDecodeContext.Expired())
	{
		// A UTF8String or BOOLEAN tag after the known fields means a repeated or out-of-order
		// element, and it is rejected before anything is taken as an extension.
		Asn1Tag nextTag = buffer.PeekTag();
		if (		nextTag.Equals(0, 0, 0xc) ||
				nextTag.Equals(0, 0, 0x1) 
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

	
	// Components are encoded from last to first, the reverse of Decode's order, so the SEQUENCE
	// header written after them already knows the content length.
	if (extElem1!=null)
	{
		dummy = extElem1.Encode(buffer, false);
		encodeLength += dummy;
	}

	if (u8sDownloadError !=null)
	{
		dummy = u8sDownloadError.Encode(buffer, true);
		encodeLength += dummy ;
	}

	dummy = bDownloadCompleted.Encode(buffer, true);
	encodeLength += dummy;
		
	dummy = u8sTransferID.Encode(buffer, true);
	encodeLength += dummy;
		
	if (explicitTagging)	
	{
		// Example: a 4-byte transferID element and a 3-byte boolean give encodeLength 7, and a
		// two-byte tag and length header brings the returned total to 9.
		encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
	}

	return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level)
	{
	Indent(_out, _level); _out.WriteLine(_varName + " {"); 

	// Only non-null fields are written, each one level deeper than the surrounding braces.
	if (u8sTransferID != null)
	{
		u8sTransferID.Print(_out, "u8sTransferID", _level + 1);
	}

	if (bDownloadCompleted != null)
	{
		bDownloadCompleted.Print(_out, "bDownloadCompleted", _level + 1);
	}

	if (u8sDownloadError != null)
	{
		u8sDownloadError.Print(_out, "u8sDownloadError", _level + 1);
	}

	if (extElem1 != null)
	{
		extElem1.Print(_out, "extElem1", _level + 1);
	}

	Indent(_out, _level); _out.WriteLine("}");
	}

}

}
