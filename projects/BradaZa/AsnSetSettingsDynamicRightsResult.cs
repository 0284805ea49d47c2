/*
 * Holds a BER SEQUENCE with a required INTEGER iResult, followed by unknown extension components
 * kept in extElem1. Constructors accept the result as an Asn1Integer or as a long to be wrapped.
 * Decode resets the fields, requires the INTEGER first, then collects the rest as extensions.
 * Encode writes the extensions and then iResult, adding the SEQUENCE header last when
 * explicitTagging is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {

using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetSettingsDynamicRightsResult : Asn1Type {

	public Asn1Integer iResult;
	public Asn1OpenExt extElem1;

	public AsnSetSettingsDynamicRightsResult () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetSettingsDynamicRightsResult (Asn1Integer iResult_)
	{
		iResult = iResult_;		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetSettingsDynamicRightsResult (long iResult_)
	{
		iResult = new Asn1Integer(iResult_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public void Init ()
	{

		iResult = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		int sSeqLen;

		sSeqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

		Init();

		Asn1BerDecodeContext root = new Asn1BerDecodeContext(buffer, sSeqLen);
		IntHolder lenHolder_1 = new IntHolder();

		// Tag 0/0/2 is the universal INTEGER. If iResult is missing, decoding throws.
		if ( root.MatchElemTag((short)0, (short)0, 2, lenHolder_1, false) ) {
		iResult = new Asn1Integer();
		iResult.Decode(buffer, true, lenHolder_1.mValue);
}
		else throw new Asn1MissingRequiredException(buffer);

		// Content left after iResult is kept as extensions unless it begins with another INTEGER,
		// which is rejected as out of order.
		if (!root.Expired()) {
		Asn1Tag tmpseqtag_0 = buffer.PeekTag ();
		if (((tmpseqtag_0).Equals((short)0, (short)0, 2))) {
  			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		// Components are appended until the sequence length is used up.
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

		// iResult is not checked for null here and must be set before encoding.
		i_1 = iResult.Encode(buffer, true);
		totalBytes += i_1;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}


	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
  		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (iResult != null) {
			iResult.Print(_out, "iResult", _level + 1);
		}
		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine ("}");
	}

}
} // Namespace
