/*
 * Holds a BER SEQUENCE with no fixed components, only an extension area. Decode gathers whatever
 * elements the sequence holds into extElem1, Encode writes them back under a SEQUENCE header, and
 * Print dumps them as an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnChatSetReactionResult : Asn1Type {


public Asn1OpenExt extElem1;

public AsnChatSetReactionResult() {
	SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
}


public void Init()
{
	extElem1 = null;
}
public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
	int implicitLength) {
	int totalLength;
	totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
	Init();
	Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
	IntHolder diagLen = new IntHolder();

	// With no root components, every element inside the sequence is treated as an extension. An
	// empty sequence leaves extElem1 null, and Encode then writes only the SEQUENCE header, or
	// nothing when explicitTagging is false.
	if (!context.Expired()) {
		extElem1 = new Asn1OpenExt();
		while (!context.Expired()) {
		    extElem1.DecodeComponent(buffer);
		}
	} else {
		extElem1 = null;
	}

	if (explicitTagging && totalLength == -9999) {
		MatchTag(buffer, Asn1Tag.EOC);
	}
}


public override int Encode(Asn1BerEncodeBuffer buffer, bool	explicitTagging) {
	int totalLength = 0;
	int componentLength;
	if (extElem1 != null) {
		componentLength = extElem1.Encode(buffer, false);
		totalLength += componentLength;
	}
	if (explicitTagging) {
		totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
	}
	return totalLength;
}

public override void Print(System.IO.TextWriter _out, string _varName, int _level)
{
	Indent(_out, _level);
	_out.WriteLine(_varName + " {");
	if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

	Indent(_out, _level);
	_out.WriteLine("}");
 }

}

}
