/*
 * Carries one required AsnCERCrashEvents value in an extensible ASN.1 SEQUENCE and converts it to
 * and from BER, registering the key from _UC_Server_Access_Protocol_CERValues. Decode insists on
 * the crash data first and collects any later components in extElem1. Encode emits them in
 * reverse, and Print writes an indented dump.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERLogClientCrashesArgument : Asn1Type
{
	public AsnCERLogClientCrashesArgument() : base()
	{
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERLogClientCrashesArgument(AsnCERCrashEvents crashes_) : base()
	{
		crashes = crashes_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
	}

	public AsnCERCrashEvents crashes;

	public Asn1OpenExt extElem1;

	public void Init()
	{
		crashes = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		// The crash data must begin with a universal constructed SEQUENCE tag (class 0, flag 32,
		// number 16); otherwise Asn1MissingRequiredException is thrown.
		bool bContextSwitchingTag = context.MatchElemTag(0, 32, 16, lenHolder, false);
		if (bContextSwitchingTag) {
			crashes = new AsnCERCrashEvents();
			crashes.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// Extension content that opens with another SEQUENCE tag is rejected as out of order
			// rather than stored.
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
	/// crashes must be non-null here. The extension is encoded first because the buffer grows
	/// toward the front, which puts crashes ahead of it in the finished bytes.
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
			int len = crashes.Encode(buffer, true);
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
		if (crashes != null) {
			crashes.Print(_out, "crashes", _level + 1);
		}
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERLogClientCrashesArgument

}
