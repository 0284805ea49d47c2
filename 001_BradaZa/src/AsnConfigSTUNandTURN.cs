/*
 * Maps a BER SEQUENCE of six required fields (an integer, two UTF-8 strings, a time value, a list
 * of UTF-8 strings and a second integer) onto public fields, and maps a SEQUENCE OF those records
 * onto an array. Decode reads the fields in their declared order and throws at the first one that
 * is missing. It then gathers any trailing unknown elements into an open extension. Encode writes
 * the extension and the fields last to first into a buffer that fills back to front, and adds the
 * SEQUENCE header last. The list type reads records until its content is used up and writes them
 * in reverse for the same reason.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

/// <summary>
/// Every field except extElem1 is required on the wire, so a decoded instance has all six set, and
/// Encode needs all six to be non-null.
/// </summary>
public class AsnConfigSTUNandTURN : Asn1Type {
	public Asn1Integer iType;
	public Asn1UTF8String u8sUsername;
	public Asn1UTF8String u8sPassword;
	public AsnSystemTime stValidTo;
	public UTF8StringList listURIs;
	public Asn1Integer iTTL;
	/// <summary>
	/// Holds the elements found after the six known fields, so that unknown later additions survive
	/// a decode and re-encode; it is null when there are none.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Leaves every field null, so the fields must be filled, or Decode called, before Encode.
	/// </summary>
	public AsnConfigSTUNandTURN()
	{
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	public AsnConfigSTUNandTURN
	(Asn1Integer iType_,
	Asn1UTF8String u8sUsername_,
	Asn1UTF8String u8sPassword_,
	AsnSystemTime stValidTo_,
	UTF8StringList listURIs_,
	Asn1Integer iTTL_)
	{
		iType = iType_;
		u8sUsername = u8sUsername_;
		u8sPassword = u8sPassword_;
		stValidTo = stValidTo_;
		listURIs = listURIs_;
		iTTL = iTTL_;
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	/// <summary>
	/// Wraps plain values in their ASN.1 types; the URI list is stored as the reference passed in,
	/// not copied, and extElem1 stays null.
	/// </summary>
	public AsnConfigSTUNandTURN
	(long iType_,
	string u8sUsername_,
	string u8sPassword_,
	double stValidTo_,
	UTF8StringList listURIs_,
	long iTTL_)
	{
		iType = new Asn1Integer(iType_);
		u8sUsername = new Asn1UTF8String(u8sUsername_);
		u8sPassword = new Asn1UTF8String(u8sPassword_);
		stValidTo = new AsnSystemTime(stValidTo_);
		listURIs = listURIs_;
		iTTL = new Asn1Integer(iTTL_);
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so a reused instance keeps nothing from an earlier decode,
	/// including a stale extension.
	/// </summary>
	public void Init ()
	{
		iType = null;
		u8sUsername = null;
		u8sPassword = null;
		stValidTo = null;
		listURIs = null;
		iTTL = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int bufInitPos;
		bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
		IntHolder tagLenValues = new IntHolder ();
		// Fields are matched strictly in order by universal tag (class 0, primitive form, number 2
		// for INTEGER); a field that is absent or out of place throws
		// Asn1MissingRequiredException, and the rest is left unread.
		if (seqContext.MatchElemTag (0, 0, 2, tagLenValues)) {
			iType = new Asn1Integer ();
			iType.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		// Username and password share UTF8String tag 12, so only their position tells them apart.
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sUsername = new Asn1UTF8String ();
			u8sUsername.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sPassword = new Asn1UTF8String ();
			u8sPassword.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 9, tagLenValues)) {
			stValidTo = new AsnSystemTime ();
			stValidTo.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		// Form 32 marks a constructed encoding, because the URI list is itself a SEQUENCE (tag
		// 16).
		if (seqContext.MatchElemTag (0, 32, 16, tagLenValues)) {
			listURIs = new UTF8StringList ();
			listURIs.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 2, tagLenValues)) {
			iTTL = new Asn1Integer ();
			iTTL.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		// Content left after the six fields is taken as extension data; if it starts with a tag
		// used by a root field, it counts as a misplaced root field and Asn1SeqOrderException is
		// thrown.
		if (!seqContext.Expired ()) {
			Asn1Tag tmpTag = buffer.PeekTag ();
			if ( (tmpTag.Equals ((short)0,(short)0,2) || tmpTag.Equals ((short)0,(short)0,12) || tmpTag.Equals ((short)0,(short)0,9) || tmpTag.Equals ((short)0,(short)32,16)) ) {
				throw new Asn1SeqOrderException ();
			}
			// Every remaining component, whatever its tag, goes into the one open-extension holder
			// until the sequence content ends.
			extElem1 = new Asn1OpenExt ();
			while (!seqContext.Expired ())
				extElem1.DecodeComponent (buffer);
			}
		else
			extElem1 = null;
		// A trailing end-of-contents marker is consumed only for this start value.
		if (explicitTagging && bufInitPos == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // Decode

	/// <summary>
	/// Returns the number of bytes written. The buffer fills back to front, so the extension goes
	/// in first and iType last, which leaves them in declared order on the wire.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int bytesEncoded = 0;
		if (extElem1 != null) {
			bytesEncoded += extElem1.Encode (buffer, false);
		}

		int len;
		len = iTTL.Encode (buffer, true);
		bytesEncoded += len;

		len = listURIs.Encode (buffer, true);
		bytesEncoded += len;

		len = stValidTo.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sPassword.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sUsername.Encode (buffer, true);
		bytesEncoded += len;

		len = iType.Encode (buffer, true);
		bytesEncoded += len;

		// The header is written after the contents because its length needs the content size; for
		// example, 40 content bytes plus a one-byte tag and a one-byte length return 42.
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, bytesEncoded);
		}

		return bytesEncoded;
	} // Encode

	/// <summary>
	/// Null fields are skipped, so a partly filled or freshly constructed instance prints without
	/// error; children are indented one level deeper.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (iType != null) iType.Print (_out, "iType", _level + 1);
		if (u8sUsername != null) u8sUsername.Print (_out, "u8sUsername", _level + 1);
		if (u8sPassword != null) u8sPassword.Print (_out, "u8sPassword", _level + 1);
		if (stValidTo != null) stValidTo.Print (_out, "stValidTo", _level + 1);
		if (listURIs != null) listURIs.Print (_out, "listURIs", _level + 1);
		if (iTTL != null) iTTL.Print (_out, "iTTL", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print
	} // AsnConfigSTUNandTURN

/// <summary>
/// SEQUENCE OF AsnConfigSTUNandTURN; elements is null after the parameterless constructor.
/// </summary>
public class AsnConfigSTUNandTURNList : Asn1Type {
	public AsnConfigSTUNandTURN[] elements;

	public AsnConfigSTUNandTURNList()
	{
		elements = null;
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	/// <summary>
	/// Allocates numRecords empty slots; each slot must be filled before Encode, which calls Encode
	/// on every element.
	/// </summary>
	public AsnConfigSTUNandTURNList (int numRecords)
	{
		elements = new AsnConfigSTUNandTURN[numRecords]; 		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	public AsnConfigSTUNandTURNList(AsnConfigSTUNandTURN[] elements_)
	{
		elements = elements_; 		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int bufInitPos;
		bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		System.Collections.ArrayList listElements;
		listElements = new System.Collections.ArrayList ();
		Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
		AsnConfigSTUNandTURN tmpElem;
		int index = 0;
		// Each pass decodes one record with explicit tagging, so the record reads its own SEQUENCE
		// tag and index is not used as a length; an empty list gives a zero-length array, not
		// null.
		while (!seqContext.Expired ()) {
			tmpElem = new AsnConfigSTUNandTURN ();
			tmpElem.Decode (buffer, true, index);
			listElements.Add (tmpElem);
		}
		elements = new AsnConfigSTUNandTURN[listElements.Count];
		Asn1Util.ToArray (listElements, elements);
		if (explicitTagging && bufInitPos == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int bytesEncoded = 0;
		int len;
		// Going from the last element down keeps array order on the wire, given the back-to-front
		// buffer; elements must not be null here.
		for (int i = (int)elements.Length - 1; i >= 0; i--) {
			len = elements[i].Encode (buffer, true);
			bytesEncoded += len;
		}
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, bytesEncoded);
		}
		return bytesEncoded;
	} // Encode

	/// <summary>
	/// Prints each record at the caller's level under names such as list[0] and list[1]; a null
	/// array prints nothing.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string indexStr = _varName + "[" + i + "]";
				elements [i].Print (_out, indexStr, _level);
			}
		}
	} // Print
	} // AsnConfigSTUNandTURNList
}
