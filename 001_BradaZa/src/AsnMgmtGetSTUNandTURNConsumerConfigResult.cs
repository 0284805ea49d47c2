/*
 * Carries a required configuration list followed by optional extension components and converts it
 * to and from BER. Decode resets the object, requires the list as the first element, then hands
 * everything left in the sequence to extElem1. Encode emits extElem1, then the list, then the
 * sequence header, and Print writes the populated fields one nesting level deeper.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetSTUNandTURNConsumerConfigResult : Asn1Type
{
	public AsnConfigSTUNandTURNList config;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetSTUNandTURNConsumerConfigResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetSTUNandTURNConsumerConfigResult(AsnConfigSTUNandTURNList config_) {
		config = config_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		config = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int explicitLength =
			explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Init runs before any field is decoded, so a reused instance keeps nothing from an
		// earlier value.
		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
		IntHolder totalLen = new IntHolder();

		if (context.MatchElemTag((short)0,
			(short)32, 16, totalLen, false))
		{
			config = new AsnConfigSTUNandTURNList();
			config.Decode(buffer, true, totalLen.mValue);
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
			// Components after the required one are preserved as raw extension data rather than
			// rejected.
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

		// config has no null check, so it must be assigned before Encode; a null value throws
		// NullReferenceException.
		encodedLen = config.Encode(buffer, true);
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

		if (config != null)
			config.Print(_out, "config",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
