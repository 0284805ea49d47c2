/*
 * Maps one ASN.1 BER SEQUENCE onto public fields: two required UTF8String values, an optional
 * nested parameters SEQUENCE, and an open extension that keeps any unknown trailing components.
 * Decode reads the header and clears the fields through Init. It then matches the components
 * strictly in declaration order and throws when a required one is missing. Encode writes the
 * components from last to first and adds the SEQUENCE header at the end. Print dumps the non-null
 * fields as an indented tree.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/*
 * AsnNumberFormatRegExpression definition
 */
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnNumberFormatRegExpression:Asn1Type
{
	public Asn1UTF8String u8sSearch;
	public Asn1UTF8String u8sReplace;
	public AsnOptionalParameters optionalParams;

	public Asn1OpenExt extElem1;

	public AsnNumberFormatRegExpression()
	{
		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpression(Asn1UTF8String u8sSearch_,
		Asn1UTF8String u8sReplace_,
		AsnOptionalParameters optionalParams_)
	{
		u8sSearch = u8sSearch_;
		u8sReplace = u8sReplace_;
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Leaves optionalParams null, which Encode treats as absent and omits from the output.
	/// </summary>
	public AsnNumberFormatRegExpression(Asn1UTF8String u8sSearch_,
		Asn1UTF8String u8sReplace_)
	{
		u8sSearch = u8sSearch_;
		u8sReplace = u8sReplace_;

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpression(string u8sSearch_,
		string u8sReplace_,
		AsnOptionalParameters optionalParams_)
	{
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);
		optionalParams = optionalParams_;

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnNumberFormatRegExpression(string u8sSearch_,
		string u8sReplace_)
	{
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);

		SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	/// <summary>
	/// Resets every field to null. Decode calls it first, so a reused instance keeps no values from
	/// an earlier message and an absent optional element reads as null.
	/// </summary>
	public void Init()
	{
		u8sSearch = null;
		u8sReplace = null;
		optionalParams = null;

		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// With explicit tagging, the SEQUENCE tag is consumed here and its length is returned, and
		// that length can be INDEFINITE_LENGTH. Otherwise the caller has already read the tag and
		// passes in the length.
		int totlen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totlen);
		IntHolder diff = new IntHolder ();

		// Universal class, primitive form, tag 12 is UTF8String. On a match, diff receives the
		// element length that the following Decode call uses.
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
		// Tag 16 with the constructed bit 32 is a SEQUENCE. There is no else branch, so this
		// element may be absent.
		if (context.MatchElemTag ((short)0,
			    (short)32,
			    16,
			    diff,
			    false)) {
			optionalParams = new AsnOptionalParameters ();
			optionalParams.Decode (buffer, true, diff.mValue);
		}

		// Data left inside the SEQUENCE after the known elements is extension content. A tag
		// belonging to a root element at this point means the elements arrived out of order, so it
		// is rejected rather than stored in extElem1.
		if (!context.Expired ()) {

			Asn1Tag peekTmpTag = buffer.PeekTag ();
			if (peekTmpTag.Equals ((short)0, (short)0, 12) ||
				    peekTmpTag.Equals ((short)0, (short)32, 16)){
				throw new Asn1SeqOrderException ();
			}
			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ()) {
				extElem1.DecodeComponent (buffer);
			}
		} else {
			extElem1 = null;
		}


		// An indefinite-length SEQUENCE ends with an end-of-contents marker. That marker must be
		// consumed so the buffer is left after this value.
		if (explicitTagging && totlen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totlen = 0;

		if (extElem1 != null) {
			int i = extElem1.Encode (buffer, false); 
			totlen += i;
		}
		if (optionalParams != null) {
			int i = optionalParams.Encode (buffer, true); 
			totlen += i;
		}

		// u8sReplace and u8sSearch are encoded without a null check, so both must be set before
		// Encode is called.
		int lenUSe = u8sReplace.Encode (buffer, true);
		totlen += lenUSe;

		lenUSe = u8sSearch.Encode(buffer, true);
		totlen += lenUSe;
		

		// The header is added last because it needs the content length summed above.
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
		if (optionalParams != null) {
			optionalParams.Print (_out, "optionalParams", _level + 1);

		}
	 

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1); 
		}

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
