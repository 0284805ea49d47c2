/*
 * Encodes and decodes a sequence whose only required member is a list of UTF-8 strings, followed
 * by any extension components. Decode clears the object, requires the list as the first element
 * and moves all later components into extElem1. Encode works back to front, writing the extension,
 * then the list, then the header, and Print lists the fields that are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetSoftwareProfilesResult : Asn1Type
{
	public UTF8StringList u8slistSoftwareProfilesAsXML;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetSoftwareProfilesResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetSoftwareProfilesResult(UTF8StringList u8slistSoftwareProfilesAsXML_) {
		u8slistSoftwareProfilesAsXML = u8slistSoftwareProfilesAsXML_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		u8slistSoftwareProfilesAsXML = null;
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

		// The list is itself a constructed SEQUENCE (class 0, form 32, number 16) and must be
		// first; its absence throws Asn1MissingRequiredException.
		if (context.MatchElemTag((short)0,
			(short)32, 16, totalLen, false))
		{
			u8slistSoftwareProfilesAsXML = new UTF8StringList();
			u8slistSoftwareProfilesAsXML.Decode(buffer, true, totalLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			if (tag.Equals((short)0,
				(short)32, 16)) {
				/* missing OPTIONAL component from sequence */
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// The loop runs until the context reports the sequence is exhausted, so every
			// remaining component, however many, lands in extElem1.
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

		encodedLen = u8slistSoftwareProfilesAsXML.Encode(buffer, true);
		totalEncodedLen += encodedLen;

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

		// Fields left null are skipped, so a freshly constructed object prints only its name and
		// braces.
		if (u8slistSoftwareProfilesAsXML != null)
			u8slistSoftwareProfilesAsXML.Print(_out, "u8slistSoftwareProfilesAsXML",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
