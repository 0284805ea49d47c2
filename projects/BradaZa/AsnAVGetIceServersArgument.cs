/*
 * Holds an argument SEQUENCE with no root fields, so its whole content, if any, is kept as
 * extension components in extElem1. Decode, Encode and Print each deal only with that one field
 * and the SEQUENCE wrapper.
 */
using System;
using System.Text;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVGetIceServersArgument:Asn1Type
	{
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	
	/*
	* Constructor. 
	*/
	public AsnAVGetIceServersArgument():base()
	{
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	
	/*
	* Member Initialization
	*/
	public void  Init()
	{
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
	
	/* Decode extension additions through an Open Type */
	if (!decodeCtxt.Expired())
	{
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
	// With extElem1 null and explicit tagging, the result is just the header, the two bytes 30 00
	// for content length 0, so 2 is returned.
	int totalLen = 0, encodeLen;
	if (extElem1 != null)
	{
	encodeLen = extElem1.Encode(buffer, false);
	totalLen += encodeLen;
	}
	
	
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
	if (extElem1 != null)
	{
	extElem1.Print(_out, "extElem1", _level + 1);
	}
	Indent(_out, _level);
	_out.WriteLine("}");
	}
	}
}
