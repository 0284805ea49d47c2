/*
 * Holds a BER SEQUENCE with a required INTEGER iResult and an optional SEQUENCE optionalParams.
 * Constructors take iResult either as an Asn1Integer or as a long, which is wrapped in a new
 * Asn1Integer. Decode clears the fields, reads iResult, then takes a following SEQUENCE as
 * optionalParams. Encode writes optionalParams before iResult, because the header is added in
 * front after the content is sized. It then adds the SEQUENCE header when explicitTagging is set.
 * Print shows only the fields that are not null.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetServerBasedClientSettingsResult : Asn1Type {

	public Asn1Integer iResult;
	public AsnOptionalParameters optionalParams;

	public AsnSetServerBasedClientSettingsResult () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetServerBasedClientSettingsResult (Asn1Integer iResult_, AsnOptionalParameters optionalParams_)
	{
		iResult = iResult_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnSetServerBasedClientSettingsResult (Asn1Integer iResult_)
	{
		iResult = iResult_;		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// The long overloads exist for convenience; for example, passing 0 stores new Asn1Integer(0)
	/// in iResult.
	/// </summary>
	public AsnSetServerBasedClientSettingsResult (long iResult_, AsnOptionalParameters optionalParams_)
	{
		iResult = new Asn1Integer(iResult_);
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnSetServerBasedClientSettingsResult (long iResult_)
	{
		iResult = new Asn1Integer(iResult_);
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public void Init ()
	{

		iResult = null;
		optionalParams = null;
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		int sSeqLen;

		// With explicit tagging, the SEQUENCE tag is read here. Otherwise implicitLength, supplied
		// by the caller, bounds the content.
		sSeqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

		Init();

		Asn1BerDecodeContext root = new Asn1BerDecodeContext(buffer, sSeqLen);
		IntHolder lenHolder_1 = new IntHolder();

		// Universal primitive tag 2 is INTEGER. Decoding fails if the first component is not an
		// INTEGER.
		if ( root.MatchElemTag((short)0, (short)0, 2, lenHolder_1, false) ) {
		iResult = new Asn1Integer();
		iResult.Decode(buffer, true, lenHolder_1.mValue);
}
		else throw new Asn1MissingRequiredException(buffer);

		// If the next element is not a SEQUENCE, optionalParams stays null.
		if ( root.MatchElemTag((short)0, (short)32, 16, lenHolder_1, false) ) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode(buffer, true, lenHolder_1.mValue);
}
		// The EOC tag is read only when this method matched the outer tag and its length came back
		// as -9999.
		if (explicitTagging && (sSeqLen == -9999)) {
			MatchTag(buffer, Asn1Tag.EOC);		
		}

	}

	public override int Encode(Asn1BerEncodeBuffer  buffer, bool explicitTagging)
	{
		int i_1;

		int totalBytes = 0;

		if (optionalParams != null) {
		i_1 = optionalParams.Encode(buffer, true);
		totalBytes += i_1;
}

		// iResult is encoded without a null check, so it must be set before Encode is called.
		i_1 = iResult.Encode(buffer, true);
		totalBytes += i_1;

		if (explicitTagging) {
			// For example, a 3-byte INTEGER with no optionalParams gives totalBytes 3 before the
			// header's own bytes are added.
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
		if (optionalParams != null) {
			optionalParams.Print(_out, "optionalParams", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine ("}");
	}

}
} // Namespace
