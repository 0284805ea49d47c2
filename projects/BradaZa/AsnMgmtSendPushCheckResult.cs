/*
 * Reads, writes and prints one BER SEQUENCE holding a required UTF8String error text, followed by
 * any extension elements the schema does not name. Decode first clears the fields with Init, so a
 * reused instance never keeps values from an earlier message. Encode reads u8sErrorString without
 * a null check, so it must be set, either by a constructor or by a successful Decode, before
 * Encode is called.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtSendPushCheckResult : Asn1Type
{
	public Asn1UTF8String u8sErrorString;

	public Asn1OpenExt extElem1;

	public AsnMgmtSendPushCheckResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtSendPushCheckResult(Asn1UTF8String u8sErrorString_) {
		u8sErrorString = u8sErrorString_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtSendPushCheckResult(String u8sErrorString_) {
		u8sErrorString = new Asn1UTF8String(u8sErrorString_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() 
	{
		u8sErrorString = null;
		extElem1 = null;
	}

	/// <summary>
	/// With explicitTagging the method consumes the outer SEQUENCE tag itself and takes the length
	/// from it. Otherwise the caller has already read the tag and passes the content length as
	/// implicitLength.
	/// </summary>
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

		// Class 0, form 0, number 12 is the universal primitive UTF8String tag. If the first
		// element is absent or carries another tag, decoding stops with
		// Asn1MissingRequiredException.
		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sErrorString = new Asn1UTF8String();
			u8sErrorString.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		// Any bytes left after the root field are extensions, but a second UTF8String here would
		// be a repeated root element, so it is rejected as out of order instead of being absorbed.
		if (!context.Expired()) 
		{
			Asn1Tag tag;
			tag = buffer.PeekTag();
			if (tag.Equals((short)0, (short)0, 12)) 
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

		// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
		// consumed so the caller's buffer position lands after this value.
		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// BER encode buffers fill from the end, so components are written last to first and the header
	/// goes on last. Example: "hello" takes 7 bytes (tag, length and 5 content bytes), and the
	/// explicit SEQUENCE header adds 2, giving 9.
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

		len = u8sErrorString.Encode(buffer, true);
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

		if (u8sErrorString != null) 
		{
			u8sErrorString.Print(_out, "u8sErrorString", _level + 1);
		}

		if (extElem1 != null) 
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}



} // End of namespace BradaZa
