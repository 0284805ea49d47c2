/*
 * Wraps one required AsnCERUserData4AdminList in an extensible ASN.1 SEQUENCE and converts it to
 * and from BER. Decode needs the list as the first component and puts anything after it into
 * extElem1. Encode writes both back in reverse order, and Print shows whatever is set.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERGetUserData4AdminResult : Asn1Type
{
	public AsnCERGetUserData4AdminResult() : base()
	{
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnCERGetUserData4AdminResult(AsnCERUserData4AdminList listUsers_) : base()
	{
		listUsers = listUsers_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnCERUserData4AdminList listUsers;

	public Asn1OpenExt extElem1;

	public void Init()
	{
		listUsers = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		// Class 0 with the constructed flag 32 and number 16 is the universal SEQUENCE tag that
		// the nested list carries. If it is absent, the message is rejected as missing a required
		// field.
		bool bContextSwitchingTag = context.MatchElemTag(0, 32, 16, lenHolder, false);
		if (bContextSwitchingTag) {
			listUsers = new AsnCERUserData4AdminList();
			listUsers.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Asn1MissingRequiredException(buffer);
		}
		if ( ! context.Expired()) {
			Asn1Tag tag = buffer.PeekTag();
			// A second SEQUENCE where extensions would begin is taken as a repeated list, not as
			// extension data.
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

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = 0;
		if (extElem1 != null)
		{
			int len = extElem1.Encode(buffer,false);
			totLen += len;
		}
		{
			// listUsers must be set before encoding. It is written after the extension so that it
			// comes first in the output.
			int len = listUsers.Encode(buffer, true);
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
		if (listUsers != null) {
			listUsers.Print(_out, "listUsers", _level + 1);
		}
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERGetUserData4AdminResult

}
