/*
 * Converts a sequence holding one required settings value plus any trailing extension components
 * between its object form and BER bytes. Decode reads the outer tag, clears the fields, decodes
 * the required element and then collects every remaining component into extElem1. Encode writes
 * the same parts in reverse, and Print dumps the set fields as an indented block. Both
 * constructors register the same key through SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetSTUNandTURNConsumerConfigArgument : Asn1Type
{
	public AsnAVStunOrTurnSettings settings;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetSTUNandTURNConsumerConfigArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetSTUNandTURNConsumerConfigArgument(AsnAVStunOrTurnSettings settings_) {
		settings = settings_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		settings = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
		// context; otherwise the caller has already consumed the tag and passes the length in.
		int explicitLength =
			explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
		IntHolder totalLen = new IntHolder();

		// The first element must carry tag class 0, form 32, number 16, the BER tag of a
		// constructed SEQUENCE; any other first element throws Asn1MissingRequiredException.
		if (context.MatchElemTag((short)0,
			(short)32, 16, totalLen, false))
		{
			settings = new AsnAVStunOrTurnSettings();
			settings.Decode(buffer, true, totalLen.mValue);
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

		encodedLen = settings.Encode(buffer, true);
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

		if (settings != null)
			settings.Print(_out, "settings",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
