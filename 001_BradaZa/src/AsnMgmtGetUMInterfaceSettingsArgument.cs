/*
 * Wraps one required integer and any extension components in a BER sequence. Decode clears the
 * fields, insists on an INTEGER as the first element and stores every later component in extElem1.
 * Encode writes those parts back to front and adds the sequence header only when asked, and Print
 * shows the set fields nested under the given name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetUMInterfaceSettingsArgument : Asn1Type
{
	public Asn1Integer iInterfaceType;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetUMInterfaceSettingsArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUMInterfaceSettingsArgument(Asn1Integer iInterfaceType_) {
		iInterfaceType = iInterfaceType_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Accepts a plain long and wraps it, so callers need not build an Asn1Integer themselves.
	/// </summary>
	public AsnMgmtGetUMInterfaceSettingsArgument(long iInterfaceType_) {
		iInterfaceType = new Asn1Integer(iInterfaceType_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		iInterfaceType = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int explicitLength =
			explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
		IntHolder totalLen = new IntHolder();

		// Only tag class 0, form 0, number 2 (universal INTEGER) is accepted first; anything else
		// throws Asn1MissingRequiredException before extElem1 is considered.
		if (context.MatchElemTag((short)0,
			(short)0, 2, totalLen, false))
		{
			iInterfaceType = new Asn1Integer();
			iInterfaceType.Decode(buffer, true, totalLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals((short)0,
				(short)0, 2)) {
				/* missing OPTIONAL component from sequence */
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		if (explicitTagging && explicitLength == Asn1Type.Indefinite)
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		encodedLen = iInterfaceType.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// With explicitTagging false no SEQUENCE header is written, leaving the enclosing encoder
		// to add its own tag; Decode mirrors this by taking implicitLength.
		if (explicitTagging) {
			totalEncodedLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen); /* encode tag and length */
		}
		return totalEncodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent(_out,_level);
		_out.WriteLine(_varName + " {");

		if (iInterfaceType != null)
			iInterfaceType.Print(_out, "iInterfaceType",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
