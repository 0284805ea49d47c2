/*
 * Converts a SEQUENCE of a monitor reference string, a line number string, a required nested
 * forwards sequence and optional extensions between BER bytes and public fields. Decode resets the
 * fields, then demands each known component in order and throws Asn1MissingRequiredException on
 * the first one absent. Any remaining content is gathered as extensions. Encode emits the
 * components in reverse and then prefixes the SEQUENCE tag and length when explicit tagging is
 * requested.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnCtiNotifyLineForwardingChangedArgument : Asn1Type
{
	public Asn1UTF8String u8sMonitorCrossRefID;
	public Asn1UTF8String u8sLinePhoneNumber;
	/// <summary>
	/// Required, unlike the optional parameter block in sibling argument types: Decode throws if it
	/// is absent, and Encode dereferences it without a check.
	/// </summary>
	public AsnLineForwards seqLineForwards;
	public Asn1OpenExt extElem1;

	public AsnCtiNotifyLineForwardingChangedArgument()
	{
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
		
	public AsnCtiNotifyLineForwardingChangedArgument(Asn1UTF8String u8sMonitorCrossRefID_,Asn1UTF8String u8sLinePhoneNumber_,AsnLineForwards seqLineForwards_)
	{
		this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
		this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
		this.seqLineForwards = seqLineForwards_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}
	
	public AsnCtiNotifyLineForwardingChangedArgument(string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, AsnLineForwards seqLineForwards_)
	{
		this.u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
		this.u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
		this.seqLineForwards = seqLineForwards_;
		SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
	}

	public void Init() 
	{
		u8sMonitorCrossRefID = null;
		u8sLinePhoneNumber = null;
		seqLineForwards = null;
		extElem1 = null;
	}

	public override void  Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
				
		// Clears the previous contents so a failed or partial decode leaves nulls rather than
		// stale values.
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
		
		// Matches a universal constructed SEQUENCE (class 0, form 32, number 16), which is the
		// encoding the nested forwards value is read from.
		if (decodeContext.MatchElemTag(0, 32, 16, lenHolder, false))
		{
			seqLineForwards = new AsnLineForwards();
			seqLineForwards.Decode(buffer, true, lenHolder.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}
		
		if (! decodeContext.Expired())
		{
			Asn1Tag tempTag = buffer.PeekTag();
			// Only a UTF8String or SEQUENCE tag counts as out of order here, because those are the
			// only tags the known components use.
			if ( tempTag.Equals(0, 0, 12) || tempTag.Equals(0, 32, 16) || false)
			{
				throw  new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Consumes elements until the context's length is used up, each added to the open
			// extension.
			while (! decodeContext.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
		{
			extElem1 = null;
		}
		
		// The -9999 length case requires an explicit EOC match to finish reading the sequence.
		if (explicitTagging && totalLength == -9999)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
		
	}
		
	public override int  Encode(Asn1BerEncodeBuffer _out, bool explicitTagging)
	{
		int totalBytes = 0;
		int bytes;

		if (extElem1 != null)
		{
			// Extensions are encoded without an outer tag (false) and come first because the
			// buffer is built from the end.
			bytes = extElem1.Encode(_out, false);
			totalBytes += bytes;

		}
		

		bytes = seqLineForwards.Encode(_out, true);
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
		// Each child prints at _level + 1 between the opening and closing brace lines; null fields
		// are skipped.
		_out.WriteLine(_varName + " {");

		if (u8sMonitorCrossRefID != null)
			u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
	

		if (u8sLinePhoneNumber != null)
			u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level + 1);
	

		if (seqLineForwards != null)
			seqLineForwards.Print(_out, "seqLineForwards", _level + 1);
	

		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
	

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
}
