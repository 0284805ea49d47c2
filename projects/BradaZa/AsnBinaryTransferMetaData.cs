/*
 * Holds nine optional metadata fields plus extension data and converts them to and from BER. Each
 * field has its own context-specific tag, [0] to [8], and uses implicit tagging, so the context
 * tag takes the place of the field's universal tag. Decode clears every field, reads the tags in
 * ascending order and skips the ones that are absent. Encode writes the present fields from [8]
 * down to [0] and adds the header last. Print lists the non-null fields as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnBinaryTransferMetaData:Asn1Type 
{
public Asn1UTF8String u8sFileNameWithExtension;
public Asn1UTF8String u8sMimeType;
/// <summary>
/// Asn1Integer fields take long values through the second constructor.
/// </summary>
public Asn1Integer iDataSize;
public Asn1UTF8String u8sChecksum;
public Asn1Integer iMediaDuration;
/// <summary>
/// Carried as a plain INTEGER under tag [5]; no range or enumeration check is made here.
/// </summary>
public Asn1Integer eMetaDataType;
/// <summary>
/// Raw bytes under tag [6]; this class does not interpret their content.
/// </summary>
public Asn1OctetString osMetaData;
public Asn1UTF8String u8sDescriptionText;
public Asn1UTF8String u8sBinaryTransferID;
public Asn1OpenExt extElem1;

public AsnBinaryTransferMetaData()
	{
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

/// <summary>
/// Any argument may be null to leave that field out, and Encode and Print then skip it.
/// </summary>
public AsnBinaryTransferMetaData(Asn1UTF8String u8sFileNameWithExtension_, Asn1UTF8String u8sMimeType_, Asn1Integer iDataSize_, Asn1UTF8String u8sChecksum_, Asn1Integer iMediaDuration_, Asn1Integer eMetaDataType_, Asn1OctetString osMetaData_, Asn1UTF8String u8sDescriptionText_, Asn1UTF8String u8sBinaryTransferID_)
	{
	u8sFileNameWithExtension = u8sFileNameWithExtension_;
	u8sMimeType = u8sMimeType_;
	iDataSize = iDataSize_;
	u8sChecksum = u8sChecksum_;
	iMediaDuration = iMediaDuration_;
	eMetaDataType = eMetaDataType_;
	osMetaData = osMetaData_;
	u8sDescriptionText = u8sDescriptionText_;
	u8sBinaryTransferID = u8sBinaryTransferID_;
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}

/// <summary>
/// Every field is wrapped here, so all nine are present when encoded. Use the other overload or the
/// default constructor to omit some.
/// </summary>
public AsnBinaryTransferMetaData(string u8sFileNameWithExtension_, string u8sMimeType_, long iDataSize_, string u8sChecksum_, long iMediaDuration_, long eMetaDataType_, byte[] osMetaData_, string u8sDescriptionText_, string u8sBinaryTransferID_)
	{

	u8sFileNameWithExtension = new Asn1UTF8String(u8sFileNameWithExtension_);
	u8sMimeType = new Asn1UTF8String(u8sMimeType_);
	iDataSize = new Asn1Integer(iDataSize_);
	u8sChecksum = new Asn1UTF8String(u8sChecksum_);
	iMediaDuration = new Asn1Integer(iMediaDuration_);
	eMetaDataType = new Asn1Integer(eMetaDataType_);
	osMetaData = new Asn1OctetString(osMetaData_);
	u8sDescriptionText = new Asn1UTF8String(u8sDescriptionText_);
	u8sBinaryTransferID = new Asn1UTF8String(u8sBinaryTransferID_);
	SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}
		/// <summary>
		/// Decode relies on this, since any field that is absent from the input must read as null
		/// afterwards.
		/// </summary>
		public void Init(){
		u8sFileNameWithExtension = null;
		u8sMimeType = null;
		iDataSize = null;
		u8sChecksum = null;
		iMediaDuration = null;
		eMetaDataType = null;
		osMetaData = null;
		u8sDescriptionText = null;
		u8sBinaryTransferID = null;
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

	//	Decode u8sFileNameWithExtension 
	if (_seqDecodeContext.MatchElemTag(128, 0, 0, _lenHolder,true))
	{
		// Class 128 is context-specific. Because tag [0] replaces the UTF8String tag, the value is
		// decoded with explicit tagging off and with the length from _lenHolder.
		u8sFileNameWithExtension = new Asn1UTF8String();
		u8sFileNameWithExtension .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode u8sMimeType 
	if (_seqDecodeContext.MatchElemTag(128, 0, 1, _lenHolder,true))
	{
		u8sMimeType = new Asn1UTF8String();
		u8sMimeType .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode iDataSize 
	if (_seqDecodeContext.MatchElemTag(128, 0, 2, _lenHolder,true))
	{
		// Tags must arrive in ascending order. Each check runs only once, so a field that appears
		// after a higher-numbered one is not matched here.
		iDataSize = new Asn1Integer();
		iDataSize .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode u8sChecksum 
	if (_seqDecodeContext.MatchElemTag(128, 0, 3, _lenHolder,true))
	{
		u8sChecksum = new Asn1UTF8String();
		u8sChecksum .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode iMediaDuration 
	if (_seqDecodeContext.MatchElemTag(128, 0, 4, _lenHolder,true))
	{
		iMediaDuration = new Asn1Integer();
		iMediaDuration .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode eMetaDataType 
	if (_seqDecodeContext.MatchElemTag(128, 0, 5, _lenHolder,true))
	{
		eMetaDataType = new Asn1Integer();
		eMetaDataType .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode osMetaData 
	if (_seqDecodeContext.MatchElemTag(128, 0, 6, _lenHolder,true))
	{
		osMetaData = new Asn1OctetString();
		osMetaData .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode u8sDescriptionText 
	if (_seqDecodeContext.MatchElemTag(128, 0, 7, _lenHolder,true))
	{
		u8sDescriptionText = new Asn1UTF8String();
		u8sDescriptionText .Decode(buffer, false, _lenHolder.mValue);
	}

	//	Decode u8sBinaryTransferID 
	if (_seqDecodeContext.MatchElemTag(128, 0, 8, _lenHolder,true))
	{
		u8sBinaryTransferID = new Asn1UTF8String();
		u8sBinaryTransferID .Decode(buffer, false, _lenHolder.mValue);
	}

	// A leftover element with one of the tags [0] to [8] is a field that is out of order or
	// repeated. It raises Asn1SeqOrderException rather than being taken as an extension.
	if (!_seqDecodeContext.Expired())
	{
		Asn1Tag nextTag = buffer.PeekTag();
		if (		nextTag.Equals(128, 0, 0) || 
				nextTag.Equals(128, 0, 1) || 
				nextTag.Equals(128, 0, 2) || 
				nextTag.Equals(128, 0, 3) || 
				nextTag.Equals(128, 0, 4) || 
				nextTag.Equals(128, 0, 5) || 
				nextTag.Equals(128, 0, 6) || 
				nextTag.Equals(128, 0, 7) || 
				nextTag.Equals(128, 0, 8) 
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

	// Fields are encoded from [8] down to [0], the reverse of Decode's order. Each value is
	// written without its own tag and then gets its context tag and its length, which is taken
	// from dummy.
	if (u8sBinaryTransferID !=null)
	{
		dummy = u8sBinaryTransferID.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 8, dummy );
	}

	if (u8sDescriptionText !=null)
	{
		dummy = u8sDescriptionText.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 7, dummy );
	}

	if (osMetaData !=null)
	{
		dummy = osMetaData.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 6, dummy );
	}

	if (eMetaDataType!=null)
	{
		dummy = eMetaDataType.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 5, dummy );
	}

	if (iMediaDuration!=null)
	{
		dummy = iMediaDuration.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 4, dummy );
	}

	if (u8sChecksum !=null)
	{
		dummy = u8sChecksum.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 3, dummy );
	}

	if (iDataSize!=null)
	{
		dummy = iDataSize.Encode(buffer, false);
		encodeLength += dummy;
		// Example: iDataSize 300 encodes as two content bytes 0x01 0x2C, so dummy is 2. The tag
		// [2] byte 0x82 and the length byte 0x02 add 2 more, so encodeLength grows by 4.
		encodeLength += buffer.EncodeTagAndLength(128, 0, 2, dummy );
	}

	if (u8sMimeType !=null)
	{
		dummy = u8sMimeType.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 1, dummy );
	}

	if (u8sFileNameWithExtension !=null)
	{
		dummy = u8sFileNameWithExtension.Encode(buffer, false);
		encodeLength += dummy;
		encodeLength += buffer.EncodeTagAndLength(128, 0, 0, dummy );
	}

	if (explicitTagging)	
	{
		// With no field set and no extension, encodeLength is 0 and only the header is written.
		encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
	}

	return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level)
	{
	Indent(_out, _level); _out.WriteLine(_varName + " {"); 

	// Fields are printed in tag order, [0] first, and any null field is skipped.
	if (u8sFileNameWithExtension != null)
	{
		u8sFileNameWithExtension.Print(_out, "u8sFileNameWithExtension", _level + 1);
	}

	if (u8sMimeType != null)
	{
		u8sMimeType.Print(_out, "u8sMimeType", _level + 1);
	}

	if (iDataSize != null)
	{
		iDataSize.Print(_out, "iDataSize", _level + 1);
	}

	if (u8sChecksum != null)
	{
		u8sChecksum.Print(_out, "u8sChecksum", _level + 1);
	}

	if (iMediaDuration != null)
	{
		iMediaDuration.Print(_out, "iMediaDuration", _level + 1);
	}

	if (eMetaDataType != null)
	{
		eMetaDataType.Print(_out, "eMetaDataType", _level + 1);
	}

	if (osMetaData != null)
	{
		osMetaData.Print(_out, "osMetaData", _level + 1);
	}

	if (u8sDescriptionText != null)
	{
		u8sDescriptionText.Print(_out, "u8sDescriptionText", _level + 1);
	}

	if (u8sBinaryTransferID != null)
	{
		u8sBinaryTransferID.Print(_out, "u8sBinaryTransferID", _level + 1);
	}

	if (extElem1 != null)
	{
		extElem1.Print(_out, "extElem1", _level + 1);
	}

	Indent(_out, _level); _out.WriteLine("}");
	}

}

}
