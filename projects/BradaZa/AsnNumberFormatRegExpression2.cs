/*
 * Maps a BER SEQUENCE of two required UTF8String values and one required BOOLEAN onto public
 * fields, with an open extension that collects unknown trailing components. Decode consumes the
 * elements in fixed order and throws Asn1MissingRequiredException when one is absent. Encode
 * writes them in reverse order, then adds the SEQUENCE header. Print writes the set fields as an
 * indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/*
 * AsnNumberFormatRegExpression2 definition
 */
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnNumberFormatRegExpression2:Asn1Type
{
	public Asn1UTF8String u8sSearch;
	public Asn1UTF8String u8sReplace;
	public Asn1Boolean  bMatchReplace;

	public Asn1OpenExt extElem1;

	public AsnNumberFormatRegExpression2()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpression2(Asn1UTF8String u8sSearch_,
		Asn1UTF8String u8sReplace_,
		Asn1Boolean bMatchReplace_)
	{
		u8sSearch = u8sSearch_;
		u8sReplace = u8sReplace_;
		bMatchReplace = bMatchReplace_;

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpression2(
		string u8sSearch_,
		string u8sReplace_,
		bool bMatchReplace_)
	{
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);
		bMatchReplace = new Asn1Boolean (bMatchReplace_);
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}
	 

	/// <summary>
	/// Clears all fields so that a Decode into a reused instance starts empty.
	/// </summary>
	public void Init()
	{
		u8sSearch = null;
		u8sReplace = null;
		bMatchReplace = null;
	 

		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totlen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totlen);
		// The single IntHolder is overwritten by each successful MatchElemTag and holds the length
		// of the element about to be decoded.
		IntHolder diff = new IntHolder ();

		if (context.MatchElemTag ((short)0,
			    (short)0,
			    12,
			    diff,
			    false)) {
			u8sSearch = new Asn1UTF8String ();
			u8sSearch.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}
		if (context.MatchElemTag ((short)0,
			    (short)0,
			    12,
			    diff,
			    false)) {
			u8sReplace = new Asn1UTF8String ();
			u8sReplace.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}
		// Tag 1 is the universal BOOLEAN tag, and this element is required.
		if (context.MatchElemTag ((short)0,
			    (short)0,
			    1,
			    diff,
			    false)) {
			bMatchReplace = new Asn1Boolean ();
			bMatchReplace.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}

		// Any remaining content becomes extension data. A UTF8String or BOOLEAN tag here would be
		// a root element out of order, so it raises Asn1SeqOrderException.
		if (!context.Expired ()) {

			Asn1Tag peekTmpTag = buffer.PeekTag ();
			if (peekTmpTag.Equals ((short)0, (short)0, 12) ||
				peekTmpTag.Equals ((short)0, (short)0, 1)) {
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		} else {
			extElem1 = null;
		}


		// The end-of-contents marker of an indefinite-length SEQUENCE is consumed only when this
		// call read the SEQUENCE tag itself.
		if (explicitTagging && totlen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	/// <summary>
	/// Returns the number of bytes written. For example, with u8sSearch "a" (3 bytes: tag, length,
	/// value), an empty u8sReplace (2 bytes), bMatchReplace true (3 bytes) and no extension, the
	/// contents total 8. Explicit tagging then adds a 2-byte SEQUENCE header, so the call returns
	/// 10.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totlen = 0;

		if (extElem1 != null) {
			int i = extElem1.Encode (buffer, false); 
			totlen += i;
		}
		// All three root fields are dereferenced without a null check, so they must be set before
		// Encode is called.
		int lenUSe = bMatchReplace.Encode (buffer, true);
		totlen += lenUSe;

		lenUSe = u8sReplace.Encode (buffer, true);
		totlen += lenUSe;

		lenUSe = u8sSearch.Encode(buffer, true);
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

		if (u8sSearch != null) {
			u8sSearch.Print (_out, "u8sSearch", _level + 1);

		}
		if (u8sReplace != null) {
			u8sReplace.Print (_out, "u8sReplace", _level + 1);

		}
		if (bMatchReplace != null) {
			bMatchReplace.Print (_out, "bMatchReplace", _level + 1);

		}
	 

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1); 
		}

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
