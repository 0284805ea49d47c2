/*
 * Holds a BER SEQUENCE of a required AsnAVCallOrConnection target, a required UTF8String cause, a
 * required INTEGER reason, and any trailing extension components. Decode resets the fields with
 * Init and reads them in that order. Encode writes them back from last to first before the
 * SEQUENCE header. Print lists the non-null fields as an indented tree.
 */
using System;
using System.Text;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnAVDropCallArgument:Asn1Type
	{
	public AsnAVCallOrConnection dropTarget;
	public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCause;
	public Com.Garlabex.Asn1.Runtime.Asn1Integer iAvDropReason;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
	
	/*
	* Constructor. 
	*/
	public AsnAVDropCallArgument():base()
	{
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	/// <summary>
	/// Leaves extElem1 null, so Encode writes only the three root fields.
	/// </summary>
	public AsnAVDropCallArgument(AsnAVCallOrConnection dropTarget_, Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sCause_, Com.Garlabex.Asn1.Runtime.Asn1Integer iAvDropReason_):base()
	{
	dropTarget = dropTarget_;
	u8sCause = u8sCause_;
	iAvDropReason = iAvDropReason_;
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	public AsnAVDropCallArgument(AsnAVCallOrConnection dropTarget_, System.String u8sCause_, long iAvDropReason_):base()
	{
	dropTarget = dropTarget_;
	u8sCause = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sCause_);
	iAvDropReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iAvDropReason_);
	SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}
	
	/*
	* Member Initialization
	*/
	public void  Init()
	{
	// Decode calls this first so that no value survives from a previous decode.
	dropTarget = null;
	u8sCause = null;
	iAvDropReason = null;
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
	if (!decodeCtxt.Expired())
	{
	Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
	if (_tag.Equals((System.Int16) 128, (System.Int16) 0, 0) || _tag.Equals((System.Int16) 128, (System.Int16) 32, 1))
	{
	dropTarget = new AsnAVCallOrConnection();
	dropTarget.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	// Cause and reason follow in that order with universal tags 12 and 2, and a missing one throws
	// Asn1MissingRequiredException.
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 12, len, false))
	{
	u8sCause = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String();
	u8sCause.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	if (decodeCtxt.MatchElemTag((System.Int16) 0, (System.Int16) 0, 2, len, false))
	{
	iAvDropReason = new Com.Garlabex.Asn1.Runtime.Asn1Integer();
	iAvDropReason.Decode(buffer, true, len.mValue);
	}
	else
	throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
	
	/* Decode extension additions through an Open Type */
	if (!decodeCtxt.Expired())
	{
	// Leftover content beginning with a UTF8String or INTEGER tag is treated as an out-of-order
	// root field. Any other tag starts the extension components collected in extElem1.
	Com.Garlabex.Asn1.Runtime.Asn1Tag _tag = buffer.PeekTag();
	if (_tag.Equals((System.Int16) 0, (System.Int16) 0, 12) || _tag.Equals((System.Int16) 0, (System.Int16) 0, 2))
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
	
	// When the held length was -9999 under explicit tagging, the closing EOC tag is matched so the
	// buffer ends up past this value.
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
	
	// dropTarget, u8sCause and iAvDropReason must be non-null here. Each one is encoded with its
	// own tag and adds its byte count to totalLen, in reverse of the decode order.
	encodeLen = iAvDropReason.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = u8sCause.Encode(buffer, true);
	totalLen += encodeLen;
	encodeLen = dropTarget.Encode(buffer, true);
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
	if (dropTarget != null)
	{
	dropTarget.Print(_out, "dropTarget", _level + 1);
	}
	if (u8sCause != null)
	{
	u8sCause.Print(_out, "u8sCause", _level + 1);
	}
	if (iAvDropReason != null)
	{
	iAvDropReason.Print(_out, "iAvDropReason", _level + 1);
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
