/*
 * Holds a BER SEQUENCE of seven required fields (six UTF8Strings and an INTEGER), one optional
 * UTF8String carried under context tag [0], and any trailing extension components, and converts it
 * to and from the runtime's BER buffers. Decode clears the fields with Init, reads the root fields
 * in their declared order, and then gathers whatever content remains into extElem1. Encode writes
 * the same fields from last to first and then the SEQUENCE header, and returns the total byte
 * count. Print writes every non-null field as an indented tree. Every constructor registers the
 * same runtime key through SetKey.
 */
using System;
using System.Text;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVConnectExArgument:Asn1Type
	{
	/// <summary>
	/// Encode and Print read these public fields directly. u8sCallID through u8sBody must be
	/// non-null before Encode, while u8sCaps and extElem1 may stay null and are then left out of
	/// the encoding.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallID;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String endpointIDTo;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String connectedEndPointID;
	public Com.Garlabex.Asn1.Runtime.Asn1Integer callType;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBody;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCaps;
	/// <summary>
	/// Collects every component that follows the root fields during Decode, and is null when the
	/// sequence ended right after them. Encode writes it without an outer tag of its own.
	/// </summary>
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	
	/*
	* Constructor. 
	*/
	public AsnAVConnectExArgument():base()
	{
	// Leaves every field null, so values must be assigned, or Decode called, before Encode.
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	public AsnAVConnectExArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String endpointIDTo_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String connectedEndPointID_, Com.Garlabex.Asn1.Runtime.Asn1Integer callType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBody_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCaps_):base()
	{
	u8sCallID = u8sCallID_;
	endpointIDTo = endpointIDTo_;
	connectedEndPointID = connectedEndPointID_;
	callType = callType_;
	u8sUriTo = u8sUriTo_;
	u8sContentType = u8sContentType_;
	u8sBody = u8sBody_;
	u8sCaps = u8sCaps_;
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	/// <summary>
	/// Same as the eight-argument form except that u8sCaps stays null, so Encode omits the optional
	/// [0] element.
	/// </summary>
	public AsnAVConnectExArgument(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCallID_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String endpointIDTo_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String connectedEndPointID_, Com.Garlabex.Asn1.Runtime.Asn1Integer callType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sUriTo_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sContentType_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sBody_):base()
	{
	u8sCallID = u8sCallID_;
	endpointIDTo = endpointIDTo_;
	connectedEndPointID = connectedEndPointID_;
	callType = callType_;
	u8sUriTo = u8sUriTo_;
	u8sContentType = u8sContentType_;
	u8sBody = u8sBody_;
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	public AsnAVConnectExArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String connectedEndPointID_, long callType_, System.String u8sUriTo_, System.String u8sContentType_, System.String u8sBody_, System.String u8sCaps_):base()
	{
	u8sCallID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCallID_);
	endpointIDTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(endpointIDTo_);
	connectedEndPointID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(connectedEndPointID_);
	callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(callType_);
	u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriTo_);
	u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContentType_);
	u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBody_);
	u8sCaps = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCaps_);
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	public AsnAVConnectExArgument(System.String u8sCallID_, System.String endpointIDTo_, System.String connectedEndPointID_, long callType_, System.String u8sUriTo_, System.String u8sContentType_, System.String u8sBody_):base()
	{
	u8sCallID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCallID_);
	endpointIDTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(endpointIDTo_);
	connectedEndPointID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(connectedEndPointID_);
	callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer(callType_);
	u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sUriTo_);
	u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sContentType_);
	u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sBody_);
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	
	/*
	* Member Initialization
	*/
	public void  Init()
	{
	// Decode calls this first so that a reused instance keeps no value from an earlier decode, and
	// an absent u8sCaps or extension ends up null rather than stale.
	u8sCallID = null;
	endpointIDTo = null;
	connectedEndPointID = null;
	callType = null;
	u8sUriTo = null;
	u8sContentType = null;
	u8sBody = null;
	u8sCaps = null;
	extElem1 = null;
	}
	
	/*
	* Decoding function
	*/
	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
	// With explicit tagging, the outer SEQUENCE tag is read here and its length is used. Otherwise
	// the caller has already read the tag and passes the content length.
	int holdLen = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
	Init();
	
	// The context limits reads to this sequence's content. Expired reports when that content is
	// used up, which is how absent trailing elements are detected.
	Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext decodeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, holdLen);
	Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
	
	/* Decodes elements up to the first extension marker */
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	u8sCallID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sCallID.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	endpointIDTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	endpointIDTo.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	connectedEndPointID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	connectedEndPointID.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, len, false))
	{
	callType = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	callType.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	u8sUriTo = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sUriTo.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	u8sContentType = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sContentType.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	u8sBody = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sBody.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	// The optional element is recognised only by context-specific tag [0]. It is matched with true
	// and decoded without explicit tagging, mirroring Encode, which writes the bare string
	// contents under [0] instead of the UTF8String tag. If the tag is absent, u8sCaps stays null.
	if (decodeCtxt.MatchElemTag((System.Int16) 128, (System.Int16) 0, 0, len, true))
	{
	u8sCaps = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sCaps.Decode(buffer, false, len.mValue);
	}
	
	/* Decode extension additions through an Open Type */
	if (!decodeCtxt.Expired())
	{
	// Leftover content that starts with a root element's tag means a field is repeated or out of
	// order, so it is rejected with Asn1SeqOrderException instead of being taken as an extension.
	Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
	if (_tag.Equals((System.Int16) 0, (System.Int16) 0, 12) || _tag.Equals((System.Int16) 0, (System.Int16) 0, 2) || _tag.Equals((System.Int16) 128, (System.Int16) 0, 0))
	throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
	extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
	// Every remaining component up to the end of the sequence goes into the one extElem1 holder.
	while (!decodeCtxt.Expired())
	{
	extElem1.DecodeComponent(buffer);
	}
	}
	else
	{
	extElem1 = null;
	}
	
	// When the held length was -9999 under explicit tagging, an EOC tag closes the sequence and is
	// matched here, so the buffer ends up past this value.
	if (explicitTagging && holdLen == - 9999)
	MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	}
	
	/*
	* Encoding function
	*/
	public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	// Fields are written from last to first and the SEQUENCE header only after all content, so the
	// length passed to EncodeTagAndLength is already known. This is the reverse of the order
	// Decode reads them.
	int totalLen = 0, encodeLen;
	if (extElem1 != null)
	{
	encodeLen = extElem1.Encode(buffer, false);
	totalLen += encodeLen;
	}
	// u8sCaps is written as bare string contents and then given its own [0] tag and length, and
	// both byte counts are added. For example, a 5-byte string adds 5 plus a 2-byte header, 7 in
	// all.
	if (u8sCaps != null)
	{
	encodeLen = u8sCaps.Encode(buffer, false);
	totalLen += encodeLen;
	totalLen += buffer.EncodeTagAndLength((System.Int16) 128, (System.Int16) 0, 0, encodeLen);
	}
	
	// Each required field writes its own universal tag because explicit is true. A null field
	// throws NullReferenceException at its Encode call.
	encodeLen = u8sBody.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = u8sContentType.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = u8sUriTo.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = callType.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = connectedEndPointID.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = endpointIDTo.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = u8sCallID.Encode(buffer, true);
	totalLen += encodeLen;
	
	
	// Without explicit tagging, only the content length is returned, for a caller that writes its
	// own tag in front.
	if (explicitTagging)
	totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
	return totalLen;
	}
	
	/*
	* Print to the given std out.
	*/
	public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
	{
	// Each non-null field prints one level deeper than the braces. Null fields are skipped, so an
	// absent u8sCaps or extElem1 leaves no line.
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (u8sCallID != null)
	{
	u8sCallID.Print(_out, "u8sCallID", _level + 1);
	}
	if (endpointIDTo != null)
	{
	endpointIDTo.Print(_out, "endpointIDTo", _level + 1);
	}
	if (connectedEndPointID != null)
	{
	connectedEndPointID.Print(_out, "connectedEndPointID", _level + 1);
	}
	if (callType != null)
	{
	callType.Print(_out, "callType", _level + 1);
	}
	if (u8sUriTo != null)
	{
	u8sUriTo.Print(_out, "u8sUriTo", _level + 1);
	}
	if (u8sContentType != null)
	{
	u8sContentType.Print(_out, "u8sContentType", _level + 1);
	}
	if (u8sBody != null)
	{
	u8sBody.Print(_out, "u8sBody", _level + 1);
	}
	if (u8sCaps != null)
	{
	u8sCaps.Print(_out, "u8sCaps", _level + 1);
	}
	if (extElem1 != null)
	{
	extElem1.Print(_out, "extElem1", _level + 1);
	}
	Indent(_out, _level);
	_out.WriteLine("}");
	}
	}
}
