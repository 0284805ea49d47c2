/*
 * Models a BER SEQUENCE result holding a required BOOLEAN success flag and a required UTF-8
 * version string, followed by any unrecognised extension components. Decode can match the outer
 * header and clears the fields. It then demands the BOOLEAN and then the string, in that order,
 * and collects any later elements into extElem1. Encode writes the parts in reverse, extension
 * first, and adds the SEQUENCE header last. Print shows the fields as nested text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnNegotiateInterfaceVersionResult : Asn1Type
{
	public Asn1Boolean bSuccess;
	public Asn1UTF8String u8sServerInterfaceVer;
	public Asn1OpenExt extElem1;


	public AsnNegotiateInterfaceVersionResult()
	{
        SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}

	public AsnNegotiateInterfaceVersionResult
		(Asn1Boolean bSuccess_, Asn1UTF8String u8sServerInterfaceVer_) : this()
	{
		bSuccess = bSuccess_;
		u8sServerInterfaceVer = u8sServerInterfaceVer_;
	}

	/// <summary>
	/// Wraps a plain bool and string in their ASN.1 types.
	/// </summary>
	public AsnNegotiateInterfaceVersionResult
		(bool bSuccess_, string u8sServerInterfaceVer_) : this()
	{
		bSuccess = new Asn1Boolean(bSuccess_);
		u8sServerInterfaceVer = new Asn1UTF8String(u8sServerInterfaceVer_);
	}

	public void Init()
	{
		bSuccess = null;
		u8sServerInterfaceVer = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		// The BOOLEAN must come first. A UTF8String in its place fails this match and throws the
		// missing-element exception instead of being read out of order.
		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			1 /*BOOLEAN*/,
			holder, false))
		{
			bSuccess = new Asn1Boolean();
			bSuccess.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);
		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)0 /*primitive*/,
			12 /*UTF8String*/,
			holder, false))
		{
			u8sServerInterfaceVer = new Asn1UTF8String();
			u8sServerInterfaceVer.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// Either root tag seen again after both roots counts as a misplaced root element, not
			// as the start of an extension.
			if (tag3.Equals(
				(short)0 /*universal*/,
				(short)0 /*primitive*/,
				1 /*BOOLEAN*/) ||
				 tag3.Equals(
				(short)0 /*universal*/,
				(short)0 /*primitive*/,
				12 /*UTF8String*/))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 = null;


		if (explicitTagging && implicitLength1 == -9999 /*indefinite length*/)
			MatchTag(buffer, Asn1Tag.EOC);

	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null)
		{
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// The string is encoded before the flag, the reverse of the decode order, so that the
		// BOOLEAN comes first in the output. Both fields must be non-null, or the call throws
		// NullReferenceException.
		encodedLen = u8sServerInterfaceVer.Encode(buffer, true);
		totalEncodedLen += encodedLen;
		encodedLen = bSuccess.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// Example: bSuccess true encodes to 3 bytes (tag, length, value) and "1.0" to 5 bytes,
		// giving 8. The 2-byte SEQUENCE header brings the return value to 10.
		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (bSuccess != null)
			bSuccess.Print(_out, "bSuccess", _level + 1);
		if (u8sServerInterfaceVer != null)
			u8sServerInterfaceVer.Print(_out, "u8sServerInterfaceVer", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
