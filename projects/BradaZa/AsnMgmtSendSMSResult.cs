/*
 * Reads, writes and prints a BER SEQUENCE made of a required UTF8String result text, a required
 * BOOLEAN error flag and optional extension elements. Decode clears the fields with Init, then
 * requires both root elements in that order before gathering any trailing components into
 * extElem1. Encode writes the components in reverse onto the backward-filling buffer, and both
 * root fields must be non-null before it runs.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtSendSMSResult : Asn1Type
{
	public Asn1UTF8String u8sResultInfo;

	public Asn1Boolean bResultWasError;

	public Asn1OpenExt extElem1;

	public AsnMgmtSendSMSResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtSendSMSResult(Asn1UTF8String u8sResultInfo_, Asn1Boolean bResultWasError_) {
		u8sResultInfo = u8sResultInfo_;
		bResultWasError = bResultWasError_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Wraps the plain .NET string and Boolean in their ASN.1 types. The other constructor takes
	/// ready-made wrappers.
	/// </summary>
	public AsnMgmtSendSMSResult(String u8sResultInfo_, Boolean bResultWasError_) {
		u8sResultInfo = new Asn1UTF8String(u8sResultInfo_);
		bResultWasError = new Asn1Boolean(bResultWasError_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() 
	{
		u8sResultInfo = null;
		bResultWasError = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		int bufLen;
		if (explicitTagging) 
		{
			bufLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
		}
		else 
		{
			bufLen = implicitLength;
		}
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufLen);
		IntHolder lenHolder = new IntHolder();

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sResultInfo = new Asn1UTF8String();
			u8sResultInfo.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		// Universal tag 1 is BOOLEAN. It must directly follow the UTF8String, otherwise decoding
		// stops with Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, 1, lenHolder, false)) 
		{
			bResultWasError = new Asn1Boolean();
			bResultWasError.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (!context.Expired()) 
		{
			Asn1Tag tag;
			tag = buffer.PeekTag();
			// A trailing UTF8String or BOOLEAN would repeat a root field, so either one is
			// rejected as out of order. Only other tags are accepted as extension data.
			if (tag.Equals((short)0, (short)0, 12)||tag.Equals((short)0, (short)0, 1)) 
			{
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();
			while (! context.Expired()) 
	             {
				extElem1.DecodeComponent(buffer);
			}
		}
		else 
		{
			extElem1 = null;
		}

		// Needed only for explicit, indefinite-length encodings, where the end-of-contents marker
		// still has to be read.
		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Components are pushed last to first: extension, then the flag, then the text. Example: a
	/// 3-byte BOOLEAN plus a 4-byte UTF8String gives 7, and the explicit SEQUENCE header adds 2,
	/// for 9.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytes = 0;
		int len;

		if (null != extElem1) 
		{
			len = extElem1.Encode(buffer, false);
			totalBytes += len;
		}

		len = bResultWasError.Encode(buffer, true);
		totalBytes += len;

		len = u8sResultInfo.Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) 
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}

	public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sResultInfo != null) 
		{
			u8sResultInfo.Print(_out, "u8sResultInfo", _level + 1);
		}

		if (bResultWasError != null) 
		{
			bResultWasError.Print(_out, "bResultWasError", _level + 1);
		}

		if (extElem1 != null) 
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}



} // End of namespace BradaZa
