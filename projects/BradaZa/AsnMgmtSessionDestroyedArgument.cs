/*
 * Reads, writes and prints a BER SEQUENCE holding a required UTF8String session ID plus optional
 * extension elements. Unlike the management types above, its constructors pass the key from
 * _UC_Server_Access_Protocol_TransportValues to SetKey. Decode resets the fields with Init before
 * matching the ID and then gathering any trailing components. u8sSessionID must be non-null before
 * Encode, which dereferences it directly.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtSessionDestroyedArgument : Asn1Type
{
	public Asn1UTF8String u8sSessionID;

	public Asn1OpenExt extElem1;

	public AsnMgmtSessionDestroyedArgument() {
		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}
	public AsnMgmtSessionDestroyedArgument(Asn1UTF8String u8sSessionID_) {
		u8sSessionID = u8sSessionID_;

		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}
	public AsnMgmtSessionDestroyedArgument(String u8sSessionID_) {
		u8sSessionID = new Asn1UTF8String(u8sSessionID_);

		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public void Init() 
	{
		u8sSessionID = null;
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

		// The first element must be a UTF8String (universal tag 12). If it is missing, decoding
		// stops with Asn1MissingRequiredException, and Init has already left extElem1 null.
		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sSessionID = new Asn1UTF8String();
			u8sSessionID.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		// A second UTF8String would duplicate the root field and is rejected as out of order. Any
		// other remaining components are collected as extensions until the context is exhausted.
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

		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Writes the extension first and the ID second because the buffer fills backwards. Example: an
	/// ID of 10 ASCII characters encodes to 12 bytes, and the explicit SEQUENCE header adds 2,
	/// returning 14.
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

		len = u8sSessionID.Encode(buffer, true);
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

		if (u8sSessionID != null) 
		{
			u8sSessionID.Print(_out, "u8sSessionID", _level + 1);
		}

		if (extElem1 != null) 
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}



} // End of namespace BradaZa
