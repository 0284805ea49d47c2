/*
 * Serialises a BER SEQUENCE of a monitor reference, a line phone number, an INTEGER state, a user
 * name string and open extensions, and prints it for diagnostics. All four known components are
 * required: Decode throws Asn1MissingRequiredException if one is absent, and Encode calls each
 * without a null check. Decode reads them in declaration order; Encode writes them in reverse so
 * the SEQUENCE header can follow the content length.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiNotifyLineInvalidPasswordChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	/// <summary>
	/// Plain INTEGER; the long constructor wraps its value directly, so 2 is stored as an
	/// Asn1Integer holding 2.
	/// </summary>
	public Asn1Integer invalidPasswordState;
	/// <summary>
	/// Fourth component and a third UTF8String, so it is told apart from the other strings only by
	/// its position after the INTEGER.
	/// </summary>
	public Asn1UTF8String u8sUserName;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineInvalidPasswordChangedArgument()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
		
	public AsnCtiNotifyLineInvalidPasswordChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_,Asn1UTF8String u8sLinePhoneNumber_,Asn1Integer invalidPasswordState_,Asn1UTF8String u8sUserName_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.invalidPasswordState = invalidPasswordState_;
		this.u8sUserName = u8sUserName_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// Builds every component from plain values. None are optional, so each argument is needed for
	/// a later Encode to succeed.
	/// </summary>
	public AsnCtiNotifyLineInvalidPasswordChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, long invalidPasswordState_, string u8sUserName_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.invalidPasswordState = new Asn1Integer(invalidPasswordState_);
		this.u8sUserName = new Asn1UTF8String(u8sUserName_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() 
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		invalidPasswordState = null;
		u8sUserName = null;
		extElem1 = null;
	}

	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
		// Fields are nulled first so a decode that throws partway leaves nothing from an earlier
		// message.
		Init();
				
		Asn1BerDecodeContext decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();
				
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
		
		// Universal primitive tag 2 is INTEGER; a string in this position fails the match and
		// raises the missing-required exception.
		if (decodeContext.MatchElemTag(0, 0, 2, lenHolder, false))
		{
			invalidPasswordState = new Asn1Integer();
			invalidPasswordState.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// A fourth UTF8String is expected here. If the content ends after the INTEGER, the decode
		// fails rather than leaving the user name null.
		if (decodeContext.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			u8sUserName = new Asn1UTF8String();
			u8sUserName.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (! decodeContext.Expired())
		{
			Asn1Tag tempTag = buffer.PeekTag();
			// Only UTF8String and INTEGER tags are rejected as out of order. A trailing
			// constructed SEQUENCE is accepted as an extension, since no known component here uses
			// that tag.
			if ( tempTag.Equals(0, 0, 12) || tempTag.Equals(0, 0, 2) || false)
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
		
		// Matches the closing EOC when the explicit sequence length came back as -9999.
		if (explicitTagging && totalLength == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
		
	}
		
	/// <summary>
	/// Writes extensions, user name, state, phone number and reference in that order, summing their
	/// byte counts. The SEQUENCE tag and length are added on top when explicitTagging is true.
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
		

		bytes = u8sUserName.Encode(_out, true);
		totalBytes += bytes;
		

		bytes = invalidPasswordState.Encode(_out, true);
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
		
	/// <summary>
	/// Prints name { ... } with non-null children indented one level deeper.
	/// </summary>
	public override void  Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
	

		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
	

		if (invalidPasswordState != null)
			invalidPasswordState.Print(_out, "invalidPasswordState", _level + 1);
	

		if (u8sUserName != null)
			u8sUserName.Print(_out, "u8sUserName", _level + 1);
	

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
	

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
