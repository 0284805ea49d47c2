/*
 * Wraps one required AsnCERLogEvent in an extensible ASN.1 SEQUENCE for BER transfer. Decode reads
 * the event, which must come first, and keeps any trailing components in extElem1. Encode writes
 * them back in reverse order under a SEQUENCE header, and Print lists the set fields by name.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERLogClientEventArgument : Asn1Type
{
	public AsnCERLogClientEventArgument() : base()
	{
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogClientEventArgument(AsnCERLogEvent event__) : base()
	{
		event_ = event__;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogEvent event_;

	public Asn1OpenExt extElem1;

	public void Init()
	{
		event_ = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		// The event itself is a nested SEQUENCE, so the universal constructed tag 16 must come
		// first or decoding stops with Asn1MissingRequiredException.
		bool bContextSwitchingTag = context.MatchElemTag(0, 32, 16, lenHolder, false);
		if (bContextSwitchingTag) {
			event_ = new AsnCERLogEvent();
			event_.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// Only a tag matching the root field counts as misplaced here; any other tag starts
			// the extension data.
			bool bInSet = tag.Equals(0, 32, 16);
			if (bInSet) {
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (true) {
				extElem1.DecodeComponent(buffer);
				if (context.Expired()) break;
			}
		}
		else {
			extElem1 = null;
		}
		if (explicitTagging && sLen == -9999) {
			base.MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// event_ has to be set before encoding. Its returned length is added to the extension's
	/// length, and the SEQUENCE header wraps that total.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = 0;
		if (extElem1 != null)
		{
			int len = extElem1.Encode(buffer,false);
			totLen += len;
		}
		{
			int len = event_.Encode(buffer, true);
			totLen += len;
		}
		if (explicitTagging) {
			totLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
		}
		return totLen;
	}

	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (event_ != null) {
			event_.Print(_out, "event_", _level + 1);
		}
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERLogClientEventArgument

}
