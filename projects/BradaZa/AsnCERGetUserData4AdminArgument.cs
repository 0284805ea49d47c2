/*
 * Represents an ASN.1 SEQUENCE that has no root fields, only an optional extension, and converts
 * it to and from BER. Whatever content arrives is kept whole in extElem1 and written back on
 * encode.
 */
namespace BradaZa
{
using System.IO;
using Com.Garlabex.Asn1.Runtime;


[System.Runtime.InteropServices.ComVisible(false)]
public class AsnCERGetUserData4AdminArgument : Asn1Type
{
	public AsnCERGetUserData4AdminArgument() : base()
	{
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public Asn1OpenExt extElem1;

	public void Init()
	{
		extElem1 = null;
	}

	/// <summary>
	/// Empty content leaves extElem1 null. Otherwise components are read into it until the length
	/// taken from the header is used up.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int sLen = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sLen);
		IntHolder lenHolder = new IntHolder();
		if ( ! context.Expired()) {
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
	/// With extElem1 null, this writes only the SEQUENCE header, or nothing and returns 0 when
	/// explicitTagging is false.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totLen = 0;
		if (extElem1 != null)
		{
			int len = extElem1.Encode(buffer,false);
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
		if (extElem1 != null)
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine("}");
	}
} // AsnCERGetUserData4AdminArgument

}
