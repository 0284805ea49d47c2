/*
 * Maps a BER SEQUENCE of a required BOOLEAN and a required nested management rule list onto public
 * fields, with an open extension for unknown trailing components. Every constructor sets the key
 * from _UC_Server_Access_Protocol_ManagementValues. Decode reads the two elements in order and
 * fails on a missing or misplaced root element. Encode emits the list and then the flag, followed
 * by the SEQUENCE header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/*
 * AsnNumberFormatRegExpressionsMgmt definition
 */
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnNumberFormatRegExpressionsMgmt:Asn1Type
{
	public Asn1Boolean  bIsReadOnlyFromFile;
	public AsnNumberFormatRegExpressListMgmt formatRules;

	public Asn1OpenExt extElem1;

	public AsnNumberFormatRegExpressionsMgmt()
	{
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnNumberFormatRegExpressionsMgmt(Asn1Boolean bIsReadOnlyFromFile_,
		AsnNumberFormatRegExpressListMgmt formatRules_)
	{
		bIsReadOnlyFromFile = bIsReadOnlyFromFile_;
		formatRules = formatRules_;

		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	 
	public AsnNumberFormatRegExpressionsMgmt(
		bool bIsReadOnlyFromFile_,
		AsnNumberFormatRegExpressListMgmt formatRules_)
	{
		bIsReadOnlyFromFile = new Asn1Boolean (bIsReadOnlyFromFile_);
		formatRules =  formatRules_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	 

	/// <summary>
	/// Clears all fields so that values from a previous Decode do not survive.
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
		// The list must arrive as a constructed SEQUENCE right after the BOOLEAN. Otherwise
		// Asn1MissingRequiredException is thrown.
		if (context.MatchElemTag ((short)0,
			    (short)32,
			    16,
			    diff,
			    false)) {
			formatRules =  new AsnNumberFormatRegExpressListMgmt ();
			formatRules.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}

		// Once both root elements are read, a repeated BOOLEAN or SEQUENCE tag is treated as a
		// sequence-order error, and any other content is gathered into extElem1.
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


		// For an indefinite-length SEQUENCE read by this call, the closing end-of-contents marker
		// is consumed here.
		if (explicitTagging && totlen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	/// <summary>
	/// Returns the total bytes written: extension bytes, plus the list and BOOLEAN encodings, plus
	/// the SEQUENCE header when explicitTagging is true.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totlen = 0;

		if (extElem1 != null) {
			int i = extElem1.Encode (buffer, false); 
			totlen += i;
		}
		// Both root fields are dereferenced directly, so they must be non-null before this call.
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
