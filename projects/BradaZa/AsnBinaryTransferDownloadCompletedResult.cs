/*
 * Holds a sequence with no fixed fields and converts it to and from BER; its only content is
 * optional extension data kept in extElem1. Decode clears the field and then collects every
 * component up to the end of the sequence. Encode writes those components and, when explicitly
 * tagged, adds the SEQUENCE header after them.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
[ComVisible(false)]
public class AsnBinaryTransferDownloadCompletedResult:Asn1Type 
{
public Asn1OpenExt extElem1;

public AsnBinaryTransferDownloadCompletedResult()
	{
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	}


		public void Init(){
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

	// An empty sequence leaves extElem1 null. Since there are no root tags to check against, any
	// content at all becomes extension components.
	if (!_seqDecodeContext.Expired())
	{
		extElem1 = new Asn1OpenExt();
		while(!_seqDecodeContext.Expired()) extElem1.DecodeComponent(buffer);
	}
	else extElem1=null;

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

	if (explicitTagging)	
	{
		// With no extension the content length is 0, so only the header is written.
		encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
	}

	return encodeLength;
	}
	public override void Print(TextWriter _out, string _varName, int _level)
	{
	Indent(_out, _level); _out.WriteLine(_varName + " {"); 

	if (extElem1 != null)
	{
		extElem1.Print(_out, "extElem1", _level + 1);
	}

	Indent(_out, _level); _out.WriteLine("}");
	}

}

}
