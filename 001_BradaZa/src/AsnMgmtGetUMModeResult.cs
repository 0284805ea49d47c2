/*
 * Converts a sequence of one required integer and any extension components to and from BER. Decode
 * matches an INTEGER tag first, rejects a second INTEGER as out of order and keeps the rest in
 * extElem1. Encode writes the parts back to front, and Print lists the set fields under the given
 * name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetUMModeResult : Asn1Type
{
	public Asn1Integer iType;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetUMModeResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUMModeResult(Asn1Integer iType_) {
		iType = iType_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetUMModeResult(long iType_) {
		iType = new Asn1Integer(iType_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		iType = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// When explicit, MatchTag consumes the SEQUENCE header and returns its length, which may
		// be Asn1Type.Indefinite and is checked again at the end for the closing marker.
		int explicitLength =
			explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
		IntHolder totalLen = new IntHolder();

		if (context.MatchElemTag((short)0,
			(short)0, 2, totalLen, false))
		{
			iType = new Asn1Integer();
			iType.Decode(buffer, true, totalLen.mValue);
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
			// A fresh Asn1OpenExt is created only when content remains after iType, so extElem1 is
			// null for a sequence with no extensions.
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

		encodedLen = iType.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		// The header length is the sum of the content bytes already written; for example, an iType
		// of 5 takes 3 bytes (tag, length, one content byte), so the header encodes length 3 and
		// the method returns 5.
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

		if (iType != null)
			iType.Print(_out, "iType",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
