/*
 * Maps a BER SEQUENCE of five required elements onto public fields: search and replace
 * UTF8Strings, two BOOLEAN flags and a location UTF8String. An open extension keeps any unknown
 * trailing components. Decode clears the fields, matches each element by tag in the fixed order,
 * and throws if any is missing. Encode emits the same elements from last to first, then the
 * SEQUENCE header. Print lists the non-null fields one level deeper than the enclosing name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/*
 * AsnNumberFormatRegExpressionMgmt definition
 */
namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
public class AsnNumberFormatRegExpressionMgmt:Asn1Type
{
	public Asn1UTF8String u8sSearch;
	public Asn1UTF8String u8sReplace;
	public Asn1Boolean  bMatchReplace;
	public Asn1Boolean  bAutoCreatedRule;
	public Asn1UTF8String u8sAutoRuleforLocation;

	public Asn1OpenExt extElem1;

	public AsnNumberFormatRegExpressionMgmt()
	{
		// Takes its key from _UC_Server_Access_Protocol_ManagementValues, whereas the other rule
		// types here use _UC_Server_Access_Protocol_MainValues.
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnNumberFormatRegExpressionMgmt(Asn1UTF8String u8sSearch_,
		Asn1UTF8String u8sReplace_,
		Asn1Boolean bMatchReplace_,
		Asn1Boolean bAutoCreatedRule_,
		Asn1UTF8String u8sAutoRuleforLocation_)
	{
		u8sSearch = u8sSearch_;
		u8sReplace = u8sReplace_;
		bMatchReplace = bMatchReplace_;
		bAutoCreatedRule = bAutoCreatedRule_;
		u8sAutoRuleforLocation = u8sAutoRuleforLocation_;

		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	 
	public AsnNumberFormatRegExpressionMgmt(
		string u8sSearch_,
		string u8sReplace_,
		bool bMatchReplace_,
		bool bAutoCreatedRule_,
		string u8sAutoRuleforLocation_)
	{
		u8sSearch = new Asn1UTF8String (u8sSearch_);
		u8sReplace = new Asn1UTF8String (u8sReplace_);
		bMatchReplace = new Asn1Boolean (bMatchReplace_);
		bAutoCreatedRule = new Asn1Boolean (bAutoCreatedRule_);
		u8sAutoRuleforLocation = new Asn1UTF8String (u8sAutoRuleforLocation_);
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	 

	public void Init()
	{
		u8sSearch = null;
		u8sReplace = null;
		bMatchReplace = null;
		bAutoCreatedRule = null;
		u8sAutoRuleforLocation = null;

		extElem1 = null;
	}

	/// <summary>
	/// Elements are identified only by their universal tag and position. Two UTF8Strings are
	/// followed by two BOOLEANs and another UTF8String, so any reordering on the wire either
	/// assigns values to the wrong fields or throws.
	/// </summary>
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int totlen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, totlen);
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
		// Both BOOLEANs carry tag 1, so only position tells them apart: the first BOOLEAN read
		// becomes bMatchReplace and the second becomes bAutoCreatedRule.
		if (context.MatchElemTag ((short)0,
			    (short)0,
			    1,
			    diff,
			    false)) {
			bAutoCreatedRule = new Asn1Boolean ();
			bAutoCreatedRule.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}
		// The fifth element is required as well. A message that ends after the two BOOLEANs throws
		// Asn1MissingRequiredException here.
		if (context.MatchElemTag ((short)0,
			    (short)0,
			    12,
			    diff,
			    false)) {
			u8sAutoRuleforLocation = new Asn1UTF8String ();
			u8sAutoRuleforLocation.Decode (buffer, true, diff.mValue);

		} else {

			throw new Asn1MissingRequiredException (buffer);
		}

		// After all five root elements, a further UTF8String or BOOLEAN tag means the sequence is
		// out of order. Any other tag starts extension data, which is read component by component
		// until the SEQUENCE length is used up.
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


		// Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE.
		if (explicitTagging && totlen == Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}
	
	/// <summary>
	/// The result is the byte count written. For example, with search "a" (3), replace "b" (3), two
	/// BOOLEANs (3 each), location "" (2) and no extension, the contents come to 14 bytes. An
	/// explicit SEQUENCE header of 2 bytes gives 16.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totlen = 0;

		if (extElem1 != null) {
			int i = extElem1.Encode (buffer, false); 
			totlen += i;
		}
		// Each root field is encoded without a null check, so all five must be set before this
		// call.
		int lenUSe = u8sAutoRuleforLocation.Encode (buffer, true);
		totlen += lenUSe;
		lenUSe = bAutoCreatedRule.Encode (buffer, true);
		totlen += lenUSe;

		lenUSe = bMatchReplace.Encode (buffer, true);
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
	
	/// <summary>
	/// Null fields are skipped, so an instance that has been Init-ed but not decoded prints only
	/// the braces.
	/// </summary>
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
		if (bAutoCreatedRule != null) {
			bAutoCreatedRule.Print (_out, "bAutoCreatedRule", _level + 1);

		}
		if (u8sAutoRuleforLocation != null) {
			u8sAutoRuleforLocation.Print (_out, "u8sAutoRuleforLocation", _level + 1);

		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level + 1); 
		}

		Indent (_out, _level); _out.WriteLine ("}");
	}
}
}
