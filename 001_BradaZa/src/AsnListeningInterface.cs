/*
 * Maps one listening-interface record to and from a BER-encoded ASN.1 SEQUENCE of thirteen
 * required fields plus an optional open extension. Decode first clears the object with Init. It
 * then reads the fields strictly in declaration order, each under its universal tag, and gathers
 * any trailing unknown components into extElem1. Encode walks the same fields in reverse and adds
 * the SEQUENCE header last, so the two methods must agree on field order. Print writes an
 * indented, brace-delimited dump that skips null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;
using System.IO;

		 
namespace BradaZa {
public class /*SEQUENCE*/ AsnListeningInterface : Asn1Type {
public Asn1Boolean bEnabled;
public Asn1UTF8String u8sInterfaceGUID;
public Asn1Integer iInterfaceType;
public Asn1Integer iProtocol;
public Asn1UTF8String u8sBindAddress;
public Asn1Integer iPort;
public Asn1Boolean bIsDefault;
public Asn1UTF8String u8sCertHash;
public Asn1UTF8String u8sCertContainerFile;
public Asn1UTF8String u8sCertContainerContent;
public Asn1UTF8String u8sDNSName;
public Asn1UTF8String u8sPublicIP;
public Asn1Integer iPublicPort;
/// <summary>
/// Holds the components found after iPublicPort when decoding; it stays null when there are none,
/// and Encode then writes no extension.
/// </summary>
public /*Ext*/ Asn1OpenExt extElem1; 

	/// <summary>
	/// Leaves every field null; fill them or call Decode before Encode, which uses each root field
	/// without a null check.
	/// </summary>
	public AsnListeningInterface()
	{   
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
      
	/// <summary>
	/// Keeps the runtime wrappers exactly as passed, so the caller's objects become the fields;
	/// extElem1 stays null.
	/// </summary>
	public AsnListeningInterface(
		Asn1Boolean bEnabled_,
		Asn1UTF8String u8sInterfaceGUID_,
		Asn1Integer iInterfaceType_,
		Asn1Integer iProtocol_,
		Asn1UTF8String u8sBindAddress_,
		Asn1Integer iPort_,
		Asn1Boolean bIsDefault_,
		Asn1UTF8String u8sCertHash_,
		Asn1UTF8String u8sCertContainerFile_,
		Asn1UTF8String u8sCertContainerContent_,
		Asn1UTF8String u8sDNSName_,
		Asn1UTF8String u8sPublicIP_,
		Asn1Integer iPublicPort_
	)
	{
		bEnabled = bEnabled_;
		u8sInterfaceGUID = u8sInterfaceGUID_;
		iInterfaceType = iInterfaceType_;
		iProtocol = iProtocol_;
		u8sBindAddress = u8sBindAddress_;
		iPort = iPort_;
		bIsDefault = bIsDefault_;
		u8sCertHash = u8sCertHash_;
		u8sCertContainerFile = u8sCertContainerFile_;
		u8sCertContainerContent = u8sCertContainerContent_;
		u8sDNSName = u8sDNSName_;
		u8sPublicIP = u8sPublicIP_;
		iPublicPort = iPublicPort_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Wraps plain values in new runtime objects, e.g. an iPort_ of 443 becomes an Asn1Integer
	/// holding 443; extElem1 stays null, so no extension is encoded.
	/// </summary>
	public AsnListeningInterface(
		bool bEnabled_,
		string u8sInterfaceGUID_,
		long iInterfaceType_,
		long iProtocol_,
		string u8sBindAddress_,
		long iPort_,
		bool bIsDefault_,
		string u8sCertHash_,
		string u8sCertContainerFile_,
		string u8sCertContainerContent_,
		string u8sDNSName_,
		string u8sPublicIP_,
		long iPublicPort_
	)
	{
		bEnabled = new  Asn1Boolean(bEnabled_);
		u8sInterfaceGUID = new  Asn1UTF8String(u8sInterfaceGUID_);
		iInterfaceType = new  Asn1Integer(iInterfaceType_);
		iProtocol = new  Asn1Integer(iProtocol_);
		u8sBindAddress = new  Asn1UTF8String(u8sBindAddress_);
		iPort = new  Asn1Integer(iPort_);
		bIsDefault = new  Asn1Boolean(bIsDefault_);
		u8sCertHash = new  Asn1UTF8String(u8sCertHash_);
		u8sCertContainerFile = new  Asn1UTF8String(u8sCertContainerFile_);
		u8sCertContainerContent = new  Asn1UTF8String(u8sCertContainerContent_);
		u8sDNSName = new  Asn1UTF8String(u8sDNSName_);
		u8sPublicIP = new  Asn1UTF8String(u8sPublicIP_);
		iPublicPort = new  Asn1Integer(iPublicPort_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Resets all fourteen fields, extElem1 included, so values from an earlier decode never carry
	/// over into a new one.
	/// </summary>
	public void Init()
	{
		bEnabled = null;
		u8sInterfaceGUID = null;
		iInterfaceType = null;
		iProtocol = null;
		u8sBindAddress = null;
		iPort = null;
		bIsDefault = null;
		u8sCertHash = null;
		u8sCertContainerFile = null;
		u8sCertContainerContent = null;
		u8sDNSName = null;
		u8sPublicIP = null;
		iPublicPort = null;
		extElem1 = null; 
	}

	public	override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		// With explicit tagging the outer SEQUENCE tag is matched here and the content length
		// comes from it; otherwise the caller supplies that length in implicitLength.
		int bytesDecoded =
		explicitTagging ? 
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;

		Init();

		// The context limits reading to bytesDecoded bytes, so Expired can tell when the sequence
		// content has been used up.
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();
		// Every root field is required and must appear in this exact order; tag number 1 pairs
		// with Asn1Boolean, 12 with Asn1UTF8String and 2 with Asn1Integer, and a mismatch at any
		// step throws Asn1MissingRequiredException.
		if (context.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
			bEnabled = new Asn1Boolean();
			bEnabled.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sInterfaceGUID = new Asn1UTF8String();
			u8sInterfaceGUID.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		// iInterfaceType and iProtocol share tag 2, so only their position tells them apart; if
		// the input swaps them, decoding still succeeds but puts each value in the other's field.
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iInterfaceType = new Asn1Integer();
			iInterfaceType.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iProtocol = new Asn1Integer();
			iProtocol.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sBindAddress = new Asn1UTF8String();
			u8sBindAddress.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iPort = new Asn1Integer();
			iPort.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)1, lenHolder, false)) {
			bIsDefault = new Asn1Boolean();
			bIsDefault.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sCertHash = new Asn1UTF8String();
			u8sCertHash.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sCertContainerFile = new Asn1UTF8String();
			u8sCertContainerFile.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sCertContainerContent = new Asn1UTF8String();
			u8sCertContainerContent.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sDNSName = new Asn1UTF8String();
			u8sDNSName.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sPublicIP = new Asn1UTF8String();
			u8sPublicIP.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iPublicPort = new Asn1Integer();
			iPublicPort.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		// Bytes left after iPublicPort are either extension components or a root field out of
		// place.
		if (!context.Expired())
		{
		Asn1Tag tag = buffer.PeekTag();
		// A leftover element carrying one of the root tags (1, 12 or 2) means a root field was
		// repeated or misplaced, so it is reported as a sequence order error rather than taken as
		// an extension.
		if ( tag.Equals((short)0, ( short)0, ( int)1) || 
		tag.Equals((short)0, ( short)0, ( int)12) ||
		tag.Equals((short)0, ( short)0, ( int)2) )
		{
			throw new Asn1SeqOrderException();
		}
		// Every remaining component, whatever its tag, goes into the one open extension until the
		// content is used up.
		extElem1 = new Asn1OpenExt();
		while (!context.Expired()) 
		{
		extElem1.DecodeComponent(buffer);
		}
		}
		else
		{
		extElem1 = null;
		}
		// When MatchTag returned -9999 for the outer tag, the content is closed by an
		// end-of-contents marker, which is matched and consumed here.
		if (explicitTagging && bytesDecoded == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totalEncodedLen = 0;
		int encodedLen;
		// Fields are emitted from last to first, starting with the extension, and the header only
		// afterwards because it needs the summed content length; this order must stay the exact
		// reverse of Decode's, or fields change places in the output.
		if ( extElem1 != null )
		{
		// No tag is added for the extension as a whole.
		encodedLen = extElem1.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		}
		
		// Each root field is dereferenced without a null check, so all thirteen must be set; a
		// null one raises a NullReferenceException.
		encodedLen = iPublicPort.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sPublicIP.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sDNSName.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sCertContainerContent.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sCertContainerFile.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sCertHash.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = bIsDefault.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = iPort.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sBindAddress.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = iProtocol.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = iInterfaceType.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sInterfaceGUID.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = bEnabled.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		if (explicitTagging) 
		{
			// Puts the SEQUENCE tag and length in front of the contents; e.g. 120 content bytes
			// gain a one-byte tag and a one-byte length, so 122 is returned.
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}
   
	/// <summary>
	/// Prints the name followed by " {", then each non-null field one level deeper under its field
	/// name, then "}" at the caller's level; e.g. level 0 and name "x" give "x {" ... "}".
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (bEnabled != null) bEnabled.Print(_out, "bEnabled", _level + 1);
		if (u8sInterfaceGUID != null) u8sInterfaceGUID.Print(_out, "u8sInterfaceGUID", _level + 1);
		if (iInterfaceType != null) iInterfaceType.Print(_out, "iInterfaceType", _level + 1);
		if (iProtocol != null) iProtocol.Print(_out, "iProtocol", _level + 1);
		if (u8sBindAddress != null) u8sBindAddress.Print(_out, "u8sBindAddress", _level + 1);
		if (iPort != null) iPort.Print(_out, "iPort", _level + 1);
		if (bIsDefault != null) bIsDefault.Print(_out, "bIsDefault", _level + 1);
		if (u8sCertHash != null) u8sCertHash.Print(_out, "u8sCertHash", _level + 1);
		if (u8sCertContainerFile != null) u8sCertContainerFile.Print(_out, "u8sCertContainerFile", _level + 1);
		if (u8sCertContainerContent != null) u8sCertContainerContent.Print(_out, "u8sCertContainerContent", _level + 1);
		if (u8sDNSName != null) u8sDNSName.Print(_out, "u8sDNSName", _level + 1);
		if (u8sPublicIP != null) u8sPublicIP.Print(_out, "u8sPublicIP", _level + 1);
		if (iPublicPort != null) iPublicPort.Print(_out, "iPublicPort", _level + 1);
		if( extElem1 != null) 
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
