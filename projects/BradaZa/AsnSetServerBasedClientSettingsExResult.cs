/*
 * Holds a BER SEQUENCE with no known fields, only extension components kept in extElem1. Decode
 * resets the field. If the sequence has any content, Decode collects all of it into an
 * Asn1OpenExt; an empty sequence leaves extElem1 null. Encode writes the extensions, if any, and
 * then the SEQUENCE header.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetServerBasedClientSettingsExResult : Asn1Type {

	public Asn1OpenExt extElem1;

	public AsnSetServerBasedClientSettingsExResult () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init ()
	{

		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		int sSeqLen;

		sSeqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

		Init();

		Asn1BerDecodeContext root = new Asn1BerDecodeContext(buffer, sSeqLen);
		IntHolder lenHolder_1 = new IntHolder();

		// A zero-length sequence expires at once, so extElem1 ends up null rather than empty.
		if (!root.Expired()) {
		extElem1 = new Asn1OpenExt();
		while (!root.Expired())
		extElem1.DecodeComponent(buffer);
}
		else extElem1 = null;

		if (explicitTagging && (sSeqLen == -9999)) {
			MatchTag(buffer, Asn1Tag.EOC);		
		}

	}

	public override int Encode(Asn1BerEncodeBuffer  buffer, bool explicitTagging)
	{
		int i_1;

		int totalBytes = 0;

		if (extElem1 != null) {
		i_1 = extElem1.Encode(buffer, false);
		totalBytes += i_1;
}

		// With no extensions, totalBytes is 0. The output is then only a header with length zero,
		// or nothing at all when explicitTagging is false.
		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}


	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
  		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine ("}");
	}

}
} // Namespace
