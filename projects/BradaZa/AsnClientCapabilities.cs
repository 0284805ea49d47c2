/*
 * Describes one contact's client capabilities as a SEQUENCE of a UTF8 contact ID, an OCTET STRING
 * holding XML content, and an optional AsnOptionalParameters block. The non-default constructors
 * differ only in whether they take ASN.1 wrappers or plain string and byte values, and in whether
 * they set optionalParams. Decode reads the two required fields by tag in order, then picks up
 * optionalParams if a constructed SEQUENCE follows. Encode writes the parts in reverse and wraps
 * them in a SEQUENCE header. Unlike the extensible types, it has no extension holder.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
/** 
 * Definition:
 *  AsnClientCapabilities ::= SEQUENCE
 *  {
 *    u8sContactID                        UTF8String,
 *    osXMLContent                        OCTET STRING,
 *    optionalParams  AsnOptionalParameters OPTIONAL
 * }
*/

 
	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnClientCapabilities
public class AsnClientCapabilities : Asn1Type {
	public Asn1UTF8String u8sContactID;
	public Asn1OctetString osXMLContent;
	/// <summary>
	/// Null when absent: Encode then writes nothing for it, and Decode leaves it null if the next
	/// tag is not a constructed SEQUENCE.
	/// </summary>
	public AsnOptionalParameters optionalParams;

	//CONSTRUCTORS

	public AsnClientCapabilities () {
		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	public AsnClientCapabilities (
		Asn1UTF8String u8sContactID_,
		Asn1OctetString osXMLContent_,
		AsnOptionalParameters optionalParams_
	)
	{
		u8sContactID = u8sContactID_;
		osXMLContent = osXMLContent_;
		optionalParams = optionalParams_;

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, so Encode omits it.
	/// </summary>
	public AsnClientCapabilities (
		Asn1UTF8String u8sContactID_,
		Asn1OctetString osXMLContent_
	)
	{
		u8sContactID = u8sContactID_;
		osXMLContent = osXMLContent_;

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	public AsnClientCapabilities (
		String u8sContactID_,
		byte[] osXMLContent_,
		AsnOptionalParameters optionalParams_
	)
	{
		u8sContactID = new Asn1UTF8String (u8sContactID_);
		osXMLContent = new Asn1OctetString (osXMLContent_);
		optionalParams = optionalParams_;

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	public AsnClientCapabilities (
		string u8sContactID_,
		byte[] osXMLContent_
	)
	{
		u8sContactID = new Asn1UTF8String (u8sContactID_);
		osXMLContent = new Asn1OctetString (osXMLContent_);

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}


	//METHODS

	public void Init()
	{
		u8sContactID = null;
		osXMLContent = null;
		optionalParams = null;
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
		
	{
		int sequenceLength = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, sequenceLength);
		IntHolder elemLen = new IntHolder();

		if (context.MatchElemTag (0, (short)0, 12, elemLen, false)) {
			u8sContactID = new Asn1UTF8String ();
			u8sContactID.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		// Tag 4 is OCTET STRING; the XML bytes are decoded as raw octets, with no text conversion
		// here.
		if (context.MatchElemTag (0, (short)0, 4, elemLen, false)) {
			osXMLContent = new Asn1OctetString ();
			osXMLContent.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		// Form 32 with tag 16 is a constructed SEQUENCE. There is no exception when it is missing,
		// because the field is OPTIONAL.
		if (context.MatchElemTag (0, (short)32, 16, elemLen, false)) {
		    optionalParams = new AsnOptionalParameters ();
		    optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && sequenceLength == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength = 0;

		if (optionalParams != null) {
		    // optionalParams is encoded first and u8sContactID last, the reverse of the
		    // definition, and optionalParams only when present.
		    int optionalParamsLength =
		        optionalParams.Encode(buffer, true);
 
		    totalLength += optionalParamsLength;
		}

		int elemLength;
		// osXMLContent and u8sContactID are required; Encode dereferences them without a check, so
		// both must be non-null.
		elemLength = osXMLContent.Encode (buffer, true);
		totalLength += elemLength;

		elemLength = u8sContactID.Encode (buffer, true);
		totalLength += elemLength;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}


	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		/* Check for null references */
		/* Print output according to the classes that were generated */

		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (u8sContactID != null) {
			u8sContactID.Print (_out, "u8sContactID", _level+1);
		}

		if (osXMLContent != null) {
			osXMLContent.Print (_out, "osXMLContent", _level+1);
		}

		if (optionalParams != null) {
		    optionalParams.Print(_out, "optionalParams", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}


}
#endregion CLASS AsnClientCapabilities

}
