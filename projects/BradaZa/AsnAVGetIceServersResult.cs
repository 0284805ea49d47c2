/*
 * Holds a result SEQUENCE whose one required field is an AsnIceServerList, followed by optional
 * extension components. Decode resets the fields, requires that list first, and collects any
 * remaining content into extElem1. Encode writes the extension components and then the list, last
 * to first, before its own SEQUENCE header. Print shows the non-null fields indented.
 */
using System;
using System.Text;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVGetIceServersResult:Asn1Type
	{
	public AsnIceServerList iceServers;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	
	/*
	* Constructor. 
	*/
	public AsnAVGetIceServersResult():base()
	{
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	/// <summary>
	/// extElem1 stays null, so only the list is encoded.
	/// </summary>
	public AsnAVGetIceServersResult(AsnIceServerList iceServers_):base()
	{
	iceServers = iceServers_;
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	
	/*
	* Member Initialization
	*/
	public void  Init()
	{
	iceServers = null;
	extElem1 = null;
	}
	
	/*
	* Decoding function
	*/
	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
	int holdLen = explicitTagging?MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE):implicitLength;
	Init();
	
	Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext decodeCtxt = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, holdLen);
	Com.Garlabex.Asn1.Runtime.IntHolder len = new Com.Garlabex.Asn1.Runtime.IntHolder();
	
	/* Decodes elements up to the first extension marker */
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 32, 16, len, false))
	{
	iceServers = new AsnIceServerList();
	iceServers.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	
	/* Decode extension additions through an Open Type */
	if (!decodeCtxt.Expired())
	{
	// A second SEQUENCE tag after the list is rejected as out of order, so an extension component
	// cannot start with that tag.
	Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
	if (_tag.Equals((System.Int16) 0, (System.Int16) 32, 16))
	throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
	extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
	while (!decodeCtxt.Expired())
	{
	extElem1.DecodeComponent(buffer);
	}
	}
	else
	{
	extElem1 = null;
	}
	
	if (explicitTagging && holdLen == - 9999)
	MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
	}
	
	/*
	* Encoding function
	*/
	public override int  Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
	int totalLen = 0, encodeLen;
	if (extElem1 != null)
	{
	encodeLen = extElem1.Encode(buffer, false);
	totalLen += encodeLen;
	}
	
	// iceServers must be set before Encode, or this call throws NullReferenceException. It is
	// encoded with its own tag.
	encodeLen = iceServers.Encode(buffer, true);
	totalLen += encodeLen;
	
	
	if (explicitTagging)
	totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
	return totalLen;
	}
	
	/*
	* Print to the given std out.
	*/
	public override void  Print(System.IO.TextWriter _out, System.String _varName, int _level)
	{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (iceServers != null)
	{
	iceServers.Print(_out, "iceServers", _level + 1);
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
