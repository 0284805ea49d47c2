/*
 * Reads, writes and prints one BER SEQUENCE of three required UTF8Strings (from, to, body) plus
 * optional extension elements. Decode resets the object through Init and then fills the fields in
 * schema order. Encode writes them back in reverse because the buffer grows backwards, and Print
 * writes an indented text dump. All three strings must be non-null before Encode, because each is
 * dereferenced without a check.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtSendSMSArgument : Asn1Type
{
	public Asn1UTF8String u8sFrom;

	public Asn1UTF8String u8sTo;

	public Asn1UTF8String u8sBody;

	public Asn1OpenExt extElem1;

	public AsnMgmtSendSMSArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public AsnMgmtSendSMSArgument(Asn1UTF8String u8sFrom_, Asn1UTF8String u8sTo_, Asn1UTF8String u8sBody_) {
		u8sFrom = u8sFrom_;
		u8sTo = u8sTo_;
		u8sBody = u8sBody_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Each plain string is wrapped in a new Asn1UTF8String, so callers need not build the ASN.1
	/// wrappers themselves.
	/// </summary>
	public AsnMgmtSendSMSArgument(String u8sFrom_, String u8sTo_, String u8sBody_) {
		u8sFrom = new Asn1UTF8String(u8sFrom_);
		u8sTo = new Asn1UTF8String(u8sTo_);
		u8sBody = new Asn1UTF8String(u8sBody_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() 
	{
		u8sFrom = null;
		u8sTo = null;
		u8sBody = null;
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

		// All three root fields share universal tag 12, so only their position tells them apart.
		// The first match becomes u8sFrom, the second u8sTo and the third u8sBody, and reordering
		// these blocks would silently swap the values.
		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sFrom = new Asn1UTF8String();
			u8sFrom.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sTo = new Asn1UTF8String();
			u8sTo.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sBody = new Asn1UTF8String();
			u8sBody.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (!context.Expired()) 
		{
			Asn1Tag tag;
			tag = buffer.PeekTag();
			// A fourth UTF8String after the three root fields counts as a sequence-order error,
			// not as extension data. Any other tag starts the open extension, which collects every
			// remaining component.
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

		// Consumes the end-of-contents marker that closes an indefinite-length encoding. Definite
		// lengths need nothing more.
		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Because the buffer is filled backwards, the extension goes first, then body, then to, then
	/// from. The finished bytes therefore read from, to, body, extension, which matches what Decode
	/// expects.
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

		len = u8sBody.Encode(buffer, true);
		totalBytes += len;

		len = u8sTo.Encode(buffer, true);
		totalBytes += len;

		len = u8sFrom.Encode(buffer, true);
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

		// Null fields are skipped, so Print also works on a partly filled or freshly constructed
		// instance.
		if (u8sFrom != null) 
		{
			u8sFrom.Print(_out, "u8sFrom", _level + 1);
		}

		if (u8sTo != null) 
		{
			u8sTo.Print(_out, "u8sTo", _level + 1);
		}

		if (u8sBody != null) 
		{
			u8sBody.Print(_out, "u8sBody", _level + 1);
		}

		if (extElem1 != null) 
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}



} // End of namespace BradaZa
