/*
 * Maps a BER SEQUENCE of a required BOOLEAN and a required nested rule list onto public fields,
 * with an open extension for unknown trailing components. Decode reads the two elements in order
 * and throws when either is missing or when a root tag appears after them. Encode writes the list
 * before the flag, then the SEQUENCE header. Print shows the set fields indented.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/*
 * AsnNumberFormatRegExpressions2 definition
 */
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnNumberFormatRegExpressions2:Asn1Type
{
	public Asn1Boolean  bIsReadOnlyFromFile;
	public AsnNumberFormatRegExpressList2 formatRules;

	public Asn1OpenExt extElem1;

	public AsnNumberFormatRegExpressions2()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpressions2(Asn1Boolean bIsReadOnlyFromFile_,
		AsnNumberFormatRegExpressList2 formatRules_)
	{
		bIsReadOnlyFromFile = bIsReadOnlyFromFile_;
		formatRules = formatRules_;

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	 
	public AsnNumberFormatRegExpressions2(
		bool bIsReadOnlyFromFile_,
		AsnNumberFormatRegExpressList2 formatRules_)
	{
		bIsReadOnlyFromFile = new Asn1Boolean (bIsReadOnlyFromFile_);
		formatRules =  formatRules_;
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	 

	/// <summary>
	/// Nulls every field so that Decode starts from an empty state.
	/// </summary>
	public void Init()
	{
		bIsReadOnlyFromFile = null;
		formatRules = null;

		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totlen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totlen);
		IntHolder diff = new IntHolder ();

		if (context.MatchElemTag ((short)0,
			    (short)0,
			    1,
			    diff,
			    false)) {
			bIsReadOnlyFromFile = new Asn1Boolean ();
			bIsReadOnlyFromFile.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}
		// formatRules is matched as a constructed SEQUENCE (tag 16 plus bit 32) and decoded by its
		// own type using the length found in diff.
		if (context.MatchElemTag ((short)0,
			    (short)32,
			    16,
			    diff,
			    false)) {
			formatRules =  new AsnNumberFormatRegExpressList2 ();
			formatRules.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}

		// Leftover content inside the SEQUENCE is extension data unless it begins with a BOOLEAN
		// or SEQUENCE tag, which signals an out-of-order root element.
		if (!context.Expired ()) {

			Asn1Tag peekTmpTag = buffer.PeekTag ();
			if (peekTmpTag.Equals ((short)0, (short)0, 1) ||
				peekTmpTag.Equals ((short)0, (short)32, 16)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		} else {
			extElem1 = null;
		}


		// Reads the end-of-contents marker that terminates an indefinite-length SEQUENCE.
		if (explicitTagging && totlen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	/// <summary>
	/// Returns the byte count written. For example, if formatRules encodes to 20 bytes, the BOOLEAN
	/// adds 3, giving contents of 23, and explicit tagging adds a 2-byte header, for 25 in total.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totlen = 0;

		if (extElem1 != null) {
			int i = extElem1.Encode (buffer, false); 
			totlen += i;
		}
		// formatRules and bIsReadOnlyFromFile are used without a null check, so both must be set
		// before encoding.
		int lenUSe = formatRules.Encode (buffer, true);
		totlen += lenUSe;

		lenUSe = bIsReadOnlyFromFile.Encode(buffer, true);
		totlen += lenUSe;
		

		if (explicitTagging) {
			totlen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totlen);
		}
		return totlen;
	}
	
	public override void Print(System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (bIsReadOnlyFromFile != null) {
			bIsReadOnlyFromFile.Print (_out, "bIsReadOnlyFromFile", _level + 1);

		}
		if (formatRules != null) {
			formatRules.Print (_out, "formatRules", _level + 1);

		}
	 

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1); 
		}

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
