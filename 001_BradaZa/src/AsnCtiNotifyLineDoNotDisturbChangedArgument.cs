/*
 * Maps a BER-encoded SEQUENCE onto public fields and back: two UTF8 strings, an INTEGER, an
 * optional nested parameter sequence and any trailing extension elements. Decode clears the fields
 * through Init, then reads the components in declaration order within a length-bounded context.
 * Encode writes the same components in reverse order and wraps them in a SEQUENCE header. Print
 * dumps the populated fields as an indented tree. The three required fields must be non-null
 * before Encode, whether set directly or through a constructor.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiNotifyLineDoNotDisturbChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	public Asn1Integer iDoNotDisturb;
	/// <summary>
	/// Optional. The three-argument constructors leave it null, and Encode then omits it. Decode
	/// leaves it null when the next element is not a constructed SEQUENCE.
	/// </summary>
	public AsnOptionalParameters optionalParams;
	/// <summary>
	/// Holds the unrecognised trailing elements found after the known components. It is null when
	/// there were none.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineDoNotDisturbChangedArgument()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
		
	public AsnCtiNotifyLineDoNotDisturbChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_,Asn1UTF8String u8sLinePhoneNumber_,Asn1Integer iDoNotDisturb_,AsnOptionalParameters optionalParams_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.iDoNotDisturb = iDoNotDisturb_;
		this.optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineDoNotDisturbChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1Integer iDoNotDisturb_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.iDoNotDisturb = iDoNotDisturb_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	/// <summary>
	/// Wraps plain values in the runtime types, so a long of 1 becomes an Asn1Integer holding 1.
	/// </summary>
	public AsnCtiNotifyLineDoNotDisturbChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, long iDoNotDisturb_,AsnOptionalParameters optionalParams_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		this.optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineDoNotDisturbChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, long iDoNotDisturb_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.iDoNotDisturb = new Asn1Integer(iDoNotDisturb_);
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() 
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		iDoNotDisturb = null;
		optionalParams = null;
		extElem1 = null;
	}

	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
		// Resetting first means an instance reused for a second decode cannot keep a value, such
		// as optionalParams, that the new input lacks.
		Init();
				
		Asn1BerDecodeContext decodeContext = new Asn1BerDecodeContext(buffer, totalLength);
		IntHolder lenHolder = new IntHolder();
				
		// Tag triples are class, form and number: universal primitive 12 is UTF8String, 2 is
		// INTEGER, and universal constructed 16 is SEQUENCE.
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
		
		if (decodeContext.MatchElemTag(0, 0, 2, lenHolder, false))
		{
			iDoNotDisturb = new Asn1Integer();
			iDoNotDisturb.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		// No else branch: a missing parameter sequence is accepted and the field stays null from
		// Init.
		if (decodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
		{
			optionalParams = new AsnOptionalParameters();
			optionalParams.Decode(buffer, true, lenHolder.mValue);
		 }
		
		// Leftover bytes are extensions unless they carry the tag of a known component. That would
		// mean an element is out of order or repeated, so the decode fails.
		if (! decodeContext.Expired())
		{
			Asn1Tag tempTag = buffer.PeekTag();
			if ( tempTag.Equals(0, 0, 12) || tempTag.Equals(0, 0, 2) || tempTag.Equals(0, 32, 16) || false)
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
		
		// When the sequence length came back as -9999, the closing EOC tag is matched here so the
		// buffer is left past it.
		if (explicitTagging && totalLength == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
		
	}
		
	/// <summary>
	/// The SEQUENCE header is written after its contents, so the buffer fills back to front and
	/// reads in declaration order. Example: 15 content bytes with explicitTagging add one tag byte
	/// and one length byte, returning 17.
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
		

		if (optionalParams != null)
		{
			bytes = optionalParams.Encode(_out, true);
			totalBytes += bytes;

		}
		

		// No null check here: iDoNotDisturb and both strings must be set, or this call throws.
		bytes = iDoNotDisturb.Encode(_out, true);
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
	

		if (iDoNotDisturb != null)
			iDoNotDisturb.Print(_out, "iDoNotDisturb", _level + 1);
	

		if (optionalParams != null)
			optionalParams.Print(_out, "optionalParams", _level + 1);
	

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
	

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
