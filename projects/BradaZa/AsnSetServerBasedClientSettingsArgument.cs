/*
 * Holds a BER SEQUENCE made of a required clientSettings and an optional optionalParams, and
 * converts it to and from bytes through the Asn1Type overrides. Both fields are SEQUENCEs
 * themselves. Decode first clears the fields with Init, then reads the two components in order
 * from a context limited by the sequence length. Encode writes them in reverse order, because the
 * tag and length are added in front only after the content size is known. Print writes an indented
 * dump, wrapped in braces, of whichever fields are set.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnSetServerBasedClientSettingsArgument : Asn1Type {

	public AsnServerBasedClientSettings clientSettings;
	public AsnOptionalParameters optionalParams;

	public AsnSetServerBasedClientSettingsArgument () {
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnSetServerBasedClientSettingsArgument (AsnServerBasedClientSettings clientSettings_, AsnOptionalParameters optionalParams_)
	{
		clientSettings = clientSettings_;
		optionalParams = optionalParams_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	public AsnSetServerBasedClientSettingsArgument (AsnServerBasedClientSettings clientSettings_)
	{
		clientSettings = clientSettings_;		
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public void Init ()
	{

		clientSettings = null;
		optionalParams = null;
	}

	public override void Decode(Asn1BerDecodeBuffer  buffer, bool  explicitTagging, int implicitLength)
 	{
		int sSeqLen;

		// With explicit tagging, this method reads the SEQUENCE tag and uses its length. Otherwise
		// the caller has already read the tag and passes the length in.
		sSeqLen = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);

		// Clears both fields so that a reused instance keeps nothing from an earlier decode.
		Init();

		Asn1BerDecodeContext root = new Asn1BerDecodeContext(buffer, sSeqLen);
		IntHolder lenHolder_1 = new IntHolder();

		// Class 0, form 32, id 16 is the universal constructed SEQUENCE tag. If the first SEQUENCE
		// is missing, decoding fails.
		if ( root.MatchElemTag((short)0, (short)32, 16, lenHolder_1, false) ) {
		clientSettings = new AsnServerBasedClientSettings();
		clientSettings.Decode(buffer, true, lenHolder_1.mValue);
}
		else throw new Asn1MissingRequiredException(buffer);

		// Both fields carry the same SEQUENCE tag, so a second SEQUENCE after clientSettings
		// becomes optionalParams. If none follows, optionalParams stays null.
		if ( root.MatchElemTag((short)0, (short)32, 16, lenHolder_1, false) ) {
		optionalParams = new AsnOptionalParameters();
		optionalParams.Decode(buffer, true, lenHolder_1.mValue);
}
		// A trailing EOC tag is read only when this method matched the outer tag itself and got
		// -9999 as its length.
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

		// clientSettings is encoded without a null check, so it must be set before Encode is
		// called.
		i_1 = clientSettings.Encode(buffer, true);
		totalBytes += i_1;

		if (explicitTagging) {
			// The header covers the sum of both components. For example, 10 bytes of
			// clientSettings plus 6 of optionalParams gives a length of 16, and the header bytes
			// are added to the returned count.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}


	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
  		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (clientSettings != null) {
			clientSettings.Print(_out, "clientSettings", _level + 1);
		}
		if (optionalParams != null) {
			optionalParams.Print(_out, "optionalParams", _level + 1);
		}
		Indent(_out, _level);
		_out.WriteLine ("}");
	}

}
} // Namespace
