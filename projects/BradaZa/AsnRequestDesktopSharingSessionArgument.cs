/*
 * Maps a request argument carrying a list of contact IDs and optional parameters to and from BER
 * as an ASN.1 SEQUENCE. Decode reads the fields in declared order, and Encode writes them in
 * reverse, with each field type handling its own tag and length. Print renders the same fields as
 * an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa {
public class AsnRequestDesktopSharingSessionArgument : Asn1Type
{
	public UTF8StringList u8slistContactIDs;
	public AsnOptionalParameters optionalParams;

	/// <summary>
	/// Leaves both fields null. Set at least u8slistContactIDs before calling Encode, which
	/// dereferences it without a null check. Every constructor calls SetKey with the same value, so
	/// a new constructor should do the same.
	/// </summary>
	public AsnRequestDesktopSharingSessionArgument ()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnRequestDesktopSharingSessionArgument
		(UTF8StringList u8slistContactIDs_, AsnOptionalParameters optionalParams_)
	{
		u8slistContactIDs = u8slistContactIDs_;
		optionalParams = optionalParams_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnRequestDesktopSharingSessionArgument
		(UTF8StringList u8slistContactIDs_)
	{
		u8slistContactIDs = u8slistContactIDs_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Clears both fields so that a reused instance keeps nothing from an earlier decode. Decode
	/// calls it before reading.
	/// </summary>
	public void Init() 
	{
		u8slistContactIDs = null;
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

		// Both fields are universal SEQUENCEs (tag 16), so only their position tells them apart.
		// When a single SEQUENCE is present, it becomes the contact list and optionalParams stays
		// null.
		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			u8slistContactIDs = new UTF8StringList ();
			u8slistContactIDs.Decode (buffer, true, elemLen.mValue);
		} else 
			throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (Asn1Tag.UNIV, Asn1Tag.CONS, 16, elemLen, false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && len == -9999)
			MatchTag (buffer, Asn1Tag.EOC);
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int encodedLen = 0;

		if (null != optionalParams) {
			int explicitOptionalParamsLen = optionalParams.Encode (buffer, true);
			encodedLen += explicitOptionalParamsLen;
		}

		int explicitU8slistContactIDsLen = u8slistContactIDs.Encode (buffer, true);
		encodedLen += explicitU8slistContactIDsLen;

		if (explicitTagging) {
			encodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLen);
		}

		return encodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (null != u8slistContactIDs)
			u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1);

		if (null != optionalParams)
			optionalParams.Print (_out, "optionalParams", _level + 1);

		Indent (_out, _level);
		_out.WriteLine ("}");
	}
}

}
