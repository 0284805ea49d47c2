/*
 * Holds a result that has no fixed fields, only an optional extension, and converts it to and from
 * BER as a SEQUENCE. Decode gathers every element in the content into extElem1. Encode writes
 * extElem1 and then the SEQUENCE header. Print writes an indented block.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtSetProxySettingsResult : Asn1Type {
	public Asn1OpenExt extElem1;

	public AsnMgmtSetProxySettingsResult()
	{
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init()
	{
		extElem1 = null;
	}

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging the SEQUENCE tag is matched here and its length is used; otherwise
		// the caller has already matched the tag and passes in the length.
		int totalLen = (explicitTagging)
			? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext cxt = new Asn1BerDecodeContext (buffer, totalLen);
		IntHolder lenHolder = new IntHolder();

		/* decode extension components */
		if (!cxt.Expired()) {
			extElem1 = new Asn1OpenExt();
			while (! cxt.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// An indefinite-length SEQUENCE ends with an end-of-contents marker, and that marker must
		// be consumed here.
		if (explicitTagging && totalLen == Asn1BerConst.INDEFINITE_LEN) {
			MatchTag(buffer, Asn1Tag.EOC);
		}

	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int enclen, encodeLen = 0;

		/* encode extension components */
		if (extElem1 != null) {
			enclen = extElem1.Encode(buffer, false);
			encodeLen += enclen;
		}

		if (explicitTagging) {
			encodeLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodeLen);
		}

		return encodeLen;
	}


	public override void Print(TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level); _out.WriteLine (_varName + " {");
		 if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
		Indent (_out, _level); _out.WriteLine ("}");
	}

}
} // end of package BradaZa
