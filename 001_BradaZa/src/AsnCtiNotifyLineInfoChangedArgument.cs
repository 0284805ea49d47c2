/*
 * Encodes and decodes a BER SEQUENCE carrying a monitor cross-reference, a line phone number, a
 * required nested line-info sequence and open extension elements. Decoding walks the components in
 * order, fails on any required one that is missing, and routes leftover bytes to extElem1.
 * Encoding runs in the opposite direction, last field first, so the outer SEQUENCE header can be
 * written once the content length is known.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiNotifyLineInfoChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	/// <summary>
	/// Must be present on the wire and set before Encode; it is decoded from the universal
	/// constructed SEQUENCE tag.
	/// </summary>
	public AsnCtiLineInfo lineInfo;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineInfoChangedArgument()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
		
	public AsnCtiNotifyLineInfoChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_,Asn1UTF8String u8sLinePhoneNumber_,AsnCtiLineInfo lineInfo_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.lineInfo = lineInfo_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineInfoChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnCtiLineInfo lineInfo_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.lineInfo = lineInfo_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() 
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		lineInfo = null;
		extElem1 = null;
	}

	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
		// Without this reset, extElem1 from an earlier decode would survive input that has no
		// extensions.
		Init();
				
		Asn1BerDecodeContext decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();
				
		// Both strings use universal tag 12, so their order alone tells them apart: the first
		// match is the cross-reference, the second the phone number.
		if (decodeContext.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			u8sMonitorCrossRefID = new Asn1UTF8String();
			u8sMonitorCrossRefID.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (decodeContext.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			u8sLinePhoneNumber = new Asn1UTF8String();
			u8sLinePhoneNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (decodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
		{
			lineInfo = new AsnCtiLineInfo();
			lineInfo.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// If no bytes remain after lineInfo, extElem1 stays null. Otherwise the next tag must not
		// be one of the known components' tags, or the sequence is out of order.
		if (! decodeContext.Expired())
		{
			Asn1Tag tempTag = buffer.PeekTag();
			if ( tempTag.Equals(0, 0, 12) || tempTag.Equals(0, 32, 16) || false)
			{
				throw  new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (! decodeContext.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
		{
			extElem1 = null;
		}
		
		// The EOC tag is read only for the -9999 length returned by MatchTag with explicit
		// tagging; implicit callers handle it themselves.
		if (explicitTagging && totalLength == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
		
	}
		
	/// <summary>
	/// Returns the number of bytes written. Example: line info of 20 bytes, phone string of 8 and
	/// reference of 6 make 34 content bytes, plus two header bytes with explicitTagging, returning
	/// 36.
	/// </summary>
	public override int  Encode(Asn1BerEncodeBuffer _out, bool explicitTagging)
	{
		int totalBytes = 0;
		int bytes;

		if (extElem1 != null)
		{
			bytes = extElem1.Encode(_out, false);
			totalBytes += bytes;

		}
		

		// Throws when lineInfo is null, since it is not optional.
		bytes = lineInfo.Encode(_out, true);
		totalBytes += bytes;
		

		bytes = u8sLinePhoneNumber.Encode(_out, true);
		totalBytes += bytes;
		

		bytes = u8sMonitorCrossRefID.Encode(_out, true);
		totalBytes += bytes;
		


		if (explicitTagging)
		{
			totalBytes += _out.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
		
	public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
	

		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
	

		if (lineInfo != null)
			lineInfo.Print(_out, "lineInfo", _level + 1);
	

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
	

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
