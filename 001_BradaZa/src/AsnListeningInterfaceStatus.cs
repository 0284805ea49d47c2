/*
 * Maps the status of one listening interface to and from a BER SEQUENCE of four required fields,
 * one of them a nested SEQInteger, plus an optional open extension. Decode clears the object and
 * reads the fields in a fixed order. It rejects a misplaced root tag and collects any other
 * trailing components into extElem1. Encode writes the same fields in reverse, extension first,
 * and adds the SEQUENCE header last. Print gives an indented dump that skips null fields.
 */
using System;

using Com.Garlabex.Asn1.Runtime;
using System.IO;

		 
namespace BradaZa {
public class /*SEQUENCE*/ AsnListeningInterfaceStatus : Asn1Type {
public Asn1UTF8String u8sInterfaceGUID;
public Asn1Integer iStatus;
public SEQInteger iSocketServerIDs;
public Asn1Integer iOpenConnections;
public /*Ext*/ Asn1OpenExt extElem1; 

	public AsnListeningInterfaceStatus()
	{   
		// Leaves every field null; all four root fields must be set before Encode.
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
      
	public AsnListeningInterfaceStatus(
		Asn1UTF8String u8sInterfaceGUID_,
		Asn1Integer iStatus_,
		SEQInteger iSocketServerIDs_,
		Asn1Integer iOpenConnections_
	)
	{
		u8sInterfaceGUID = u8sInterfaceGUID_;
		iStatus = iStatus_;
		iSocketServerIDs = iSocketServerIDs_;
		iOpenConnections = iOpenConnections_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Only the GUID and the two counts are wrapped in new runtime objects; iSocketServerIDs_ is
	/// stored as the same reference the caller passed, so later changes through either reference
	/// are seen by both.
	/// </summary>
	public AsnListeningInterfaceStatus(
		string u8sInterfaceGUID_,
		long iStatus_,
		SEQInteger iSocketServerIDs_,
		long iOpenConnections_
	)
	{
		u8sInterfaceGUID = new  Asn1UTF8String(u8sInterfaceGUID_);
		iStatus = new  Asn1Integer(iStatus_);
		iSocketServerIDs = iSocketServerIDs_;
		iOpenConnections = new  Asn1Integer(iOpenConnections_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}


	/// <summary>
	/// Clears every field, extElem1 included, so nothing from an earlier decode remains.
	/// </summary>
	public void Init()
	{
		u8sInterfaceGUID = null;
		iStatus = null;
		iSocketServerIDs = null;
		iOpenConnections = null;
		extElem1 = null; 
	}

	public	override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		int bytesDecoded =
		explicitTagging ? 
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bytesDecoded);
		IntHolder lenHolder = new IntHolder();
		// The four root fields are required and must arrive in this order; a missing or misplaced
		// one throws Asn1MissingRequiredException.
		if (context.MatchElemTag((short)0, (short)0, (int)12, lenHolder, false)) {
			u8sInterfaceGUID = new Asn1UTF8String();
			u8sInterfaceGUID.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iStatus = new Asn1Integer();
			iStatus.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		// iSocketServerIDs is matched by constructed form (32) and tag number 16, the same class
		// and number as a SEQUENCE header, and is then decoded as SEQInteger.
		if (context.MatchElemTag((short)0, (short)32, (int)16, lenHolder, false)) {
			iSocketServerIDs = new SEQInteger();
			iSocketServerIDs.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag((short)0, (short)0, (int)2, lenHolder, false)) {
			iOpenConnections = new Asn1Integer();
			iOpenConnections.Decode(buffer, true, lenHolder.mValue);
		}
		else 
			throw new Asn1MissingRequiredException(buffer);
		if (!context.Expired())
		{
		Asn1Tag tag = buffer.PeekTag();
		// A leftover element with tag 12, tag 2 or constructed tag 16 repeats a root field, so it
		// raises Asn1SeqOrderException instead of becoming an extension.
		if ( tag.Equals((short)0, ( short)0, ( int)12) || 
		tag.Equals((short)0, ( short)0, ( int)2) ||
		tag.Equals((short)0, ( short)32, ( int)16) )
		{
			throw new Asn1SeqOrderException();
		}
		// Everything left, whatever its tag, is gathered into the one open extension.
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
		// When the outer length came back as -9999, the closing end-of-contents marker is matched
		// and consumed.
		if (explicitTagging && bytesDecoded == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public	override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {

		int totalEncodedLen = 0;
		int encodedLen;
		// The order is the reverse of decoding: the extension first, then iOpenConnections back to
		// u8sInterfaceGUID; all four root fields must be non-null, or a NullReferenceException
		// results.
		if ( extElem1 != null )
		{
		encodedLen = extElem1.Encode(buffer, false);
		totalEncodedLen += encodedLen;
		}
		
		encodedLen = iOpenConnections.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = iSocketServerIDs.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = iStatus.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		encodedLen = u8sInterfaceGUID.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		
		if (explicitTagging) 
		{
			// The header is added last because it needs the total content length summed above.
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}
   
	/// <summary>
	/// Output is the name followed by " {", then the non-null fields one level deeper, then "}".
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sInterfaceGUID != null) u8sInterfaceGUID.Print(_out, "u8sInterfaceGUID", _level + 1);
		if (iStatus != null) iStatus.Print(_out, "iStatus", _level + 1);
		if (iSocketServerIDs != null) iSocketServerIDs.Print(_out, "iSocketServerIDs", _level + 1);
		if (iOpenConnections != null) iOpenConnections.Print(_out, "iOpenConnections", _level + 1);
		if( extElem1 != null) 
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
