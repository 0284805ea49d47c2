/*
 * Maps a content-push result that holds only optional parameters to and from BER. Decode accepts
 * an empty SEQUENCE and leaves optionalParams null, and Encode mirrors that by writing nothing but
 * the header.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa {
public class AsnSetActivityContentPushResult : Asn1Type
{
	public AsnOptionalParameters optionalParams;

	public AsnSetActivityContentPushResult ()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetActivityContentPushResult
		(AsnOptionalParameters optionalParams_)
	{
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init() 
	{
		optionalParams = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int len = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) :  implicitLength;

		Init ();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, len);
		IntHolder elemLen = new IntHolder ();

		// There is no required field, so unlike the sibling types this method never throws
		// Asn1MissingRequiredException itself.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	/// <summary>
	/// With optionalParams null and explicitTagging set, the content length is 0 and the returned
	/// total is just the 2-byte header. Without explicitTagging it returns 0.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
