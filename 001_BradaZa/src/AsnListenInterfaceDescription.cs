/*
 * Maps one BER-encoded ASN.1 SEQUENCE of seven required components (a boolean, two UTF-8 strings
 * and four integers) plus optional trailing extension data onto public fields, and converts it
 * back. Decode clears the fields, reads each component in a fixed order and fails if one is
 * missing. Any remaining content goes into extElem1. Encode writes the same components in reverse
 * order, ending with the enclosing SEQUENCE header. Print writes an indented tree of the non-null
 * fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

#region ..AsnListenInterfaceDescription

/*
Represents an IP connection coded as a listening interface description.  
*/

public class AsnListenInterfaceDescription : Asn1Type {
	public Asn1Boolean bEnabled;
	public Asn1UTF8String u8sIPAddress;
	public Asn1Integer iPort;
	public Asn1Integer iProtocol;
	public Asn1Integer iService;
	public Asn1UTF8String u8sGUID;
	public Asn1Integer iStaticRouteRefCount;
	/// <summary>
	/// Holds all unknown trailing components found after the seven known ones; null when none were
	/// present.
	/// </summary>
	public Asn1OpenExt  extElem1;

	public AsnListenInterfaceDescription() {
		// Leaves every component null, so each must be assigned before Encode, which dereferences
		// all seven required fields.
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnListenInterfaceDescription(Asn1Boolean bEnabled_,
			Asn1UTF8String u8sIPAddress_,
			Asn1Integer iPort_,
			Asn1Integer iProtocol_,
			Asn1Integer iService_,
			Asn1UTF8String u8sGUID_,
			Asn1Integer iStaticRouteRefCount_) {
		bEnabled = bEnabled_;
		u8sIPAddress = u8sIPAddress_;
		iPort = iPort_;
		iProtocol = iProtocol_;
		iService = iService_;
		u8sGUID = u8sGUID_;
		iStaticRouteRefCount = iStaticRouteRefCount_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Wraps plain .NET values in new ASN.1 objects; extElem1 stays null, so no extension data is
	/// encoded.
	/// </summary>
	public AsnListenInterfaceDescription(bool bEnabled_,
			string u8sIPAddress_,
			long iPort_,
			long iProtocol_,
			long iService_,
			string u8sGUID_,
			long iStaticRouteRefCount_) {
		bEnabled = new Asn1Boolean(bEnabled_);
		u8sIPAddress = new Asn1UTF8String(u8sIPAddress_);
		iPort = new Asn1Integer(iPort_);
		iProtocol = new Asn1Integer(iProtocol_);
		iService = new Asn1Integer(iService_);
		u8sGUID = new Asn1UTF8String(u8sGUID_);
		iStaticRouteRefCount = new Asn1Integer(iStaticRouteRefCount_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Called at the start of Decode so an object that is reused for decoding keeps no values from
	/// earlier.
	/// </summary>
	public void Init() {
		bEnabled = null;
		u8sIPAddress = null;
		iPort = null;
		iProtocol = null;
		iService = null;
		u8sGUID = null;
		iStaticRouteRefCount = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{

		// With explicit tagging the SEQUENCE tag is read from the buffer and its length used;
		// otherwise the caller has already consumed the tag and passes the length.
		int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext dc = new Asn1BerDecodeContext(buffer, len);
		IntHolder lenHolder = new IntHolder();
		
		// bEnabled
		if (dc.MatchElemTag(0, 0, 1, lenHolder, false)) {
			bEnabled = new Asn1Boolean();
			bEnabled.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// u8sIPAddress
		if (dc.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sIPAddress = new Asn1UTF8String();
			u8sIPAddress.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// iPort
		if (dc.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iPort = new Asn1Integer();
			iPort.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// iProtocol
		if (dc.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iProtocol = new Asn1Integer();
			iProtocol.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// iService
		if (dc.MatchElemTag(0, 0, 2, lenHolder, false)) {
			iService = new Asn1Integer();
			iService.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// u8sGUID
		if (dc.MatchElemTag(0, 0, 12, lenHolder, false)) {
			u8sGUID = new Asn1UTF8String();
			u8sGUID.Decode (buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);
		
		// iStaticRouteRefCount
		if( dc.MatchElemTag(0, 0, 2, lenHolder, false))
		{
			iStaticRouteRefCount = new Asn1Integer();			
			iStaticRouteRefCount.Decode( buffer, true, lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		// check for for unknown extensions
		if (!dc.Expired()) {
			Asn1Tag tag1 = buffer.PeekTag();			
			if(  tag1.Equals(0, 0, 1) | 
				tag1.Equals(0, 0, 12) | 
				tag1.Equals(0, 0, 2) )
			{
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt ();
			// Every remaining component up to the end of the sequence is collected, not only the
			// first.
			while (!dc.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		} 
		else extElem1 = null;

		// A -9999 length means the sequence had no fixed length, so the closing end-of-contents
		// tag must still be read here.
		if (explicitTagging && len == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}

	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalLen = 0;
		int encodedLen;
		
		// Components are written last to first, so the buffer fills from the end toward the start
		// and the extensions, which come last on the wire, go in first.
		if (extElem1 != null) {
			encodedLen = extElem1.Encode (buffer, false);
			totalLen += encodedLen;
		}

		// Encode iStaticRouteRefCount
		encodedLen = iStaticRouteRefCount.Encode (buffer, true);
		totalLen += encodedLen;

		// Encode u8sGUID
		encodedLen = u8sGUID.Encode (buffer, true);
		totalLen += encodedLen;
		
		// Encode iService
		encodedLen = iService.Encode (buffer, true);
		totalLen += encodedLen;
		
		// Encode iProtocol
		encodedLen = iProtocol.Encode (buffer, true);
		totalLen += encodedLen;
		
		// Encode iPort
		encodedLen = iPort.Encode (buffer, true);
		totalLen += encodedLen;
		
		// Encode u8sIPAddress
		encodedLen = u8sIPAddress.Encode (buffer, true);
		totalLen += encodedLen;
		
		// Encode bEnabled
		encodedLen = bEnabled.Encode (buffer,true);
		totalLen += encodedLen;
		
		if (explicitTagging) {
			// The header is added last because it needs the total content length. For example, 40
			// content bytes plus a 2-byte tag and length give a return value of 42.
			totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
		}

		return totalLen;
	}

	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// this node's children.
		if (bEnabled != null) bEnabled.Print (_out, "bEnabled", _level+1);
		if (u8sIPAddress != null) u8sIPAddress.Print (_out, "u8sIPAddress", _level+1);
		if (iPort != null) iPort.Print (_out, "iPort", _level+1);
		if (iProtocol != null) iProtocol.Print (_out, "iProtocol", _level+1);
		if (iService != null) iService.Print (_out, "iService", _level+1);
		if (u8sGUID != null) u8sGUID.Print (_out, "u8sGUID", _level+1);
		if (iStaticRouteRefCount != null) iStaticRouteRefCount.Print (_out, "iStaticRouteRefCount", _level + 1);

		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level+1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
#endregion


}
