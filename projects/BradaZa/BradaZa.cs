/*
 * Four BER-coded ASN.1 SEQUENCE types, each deriving from Asn1Type, with every constructor setting
 * a runtime key from one of two values classes. Decode reads the required fields in declared order
 * inside a context bounded by the sequence, and throws when one is absent. It then rejects a
 * leftover element whose tag repeats a root field and gathers any other trailing elements into an
 * open extension. Encode writes the optional extension, then the required fields last to first,
 * then the SEQUENCE header when explicit tagging is requested, and returns the byte count. Print
 * writes an indented, brace-delimited dump that skips null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientPersistenceUpdateArgument : Asn1Type
	{
		/// <summary>
		/// Required UTF8String fields, decoded and encoded in declaration order; Encode expects all
		/// four to be non-null.
		/// </summary>
		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sItemStore;
		public Asn1UTF8String u8sItemStoreID;
		public Asn1UTF8String data;
		/// <summary>
		/// Holds any trailing elements beyond the four root fields; it stays null when nothing
		/// follows them.
		/// </summary>
		public Asn1OpenExt extElem1;
		/// <summary>
		/// Leaves every field null, which is the state Decode expects before filling them; the key
		/// is still set so the object can be used with the runtime.
		/// </summary>
		public AsnClientPersistenceUpdateArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		public AsnClientPersistenceUpdateArgument(Asn1UTF8String u8sCrossRefID_, 
							  Asn1UTF8String u8sItemStore_, 
							  Asn1UTF8String u8sItemStoreID_, 
							  Asn1UTF8String data_) 
		{
			u8sCrossRefID = u8sCrossRefID_;
			u8sItemStore = u8sItemStore_;
			u8sItemStoreID = u8sItemStoreID_;
			data = data_;
			SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		/// <summary>
		/// Wraps each plain string in a new Asn1UTF8String, so a caller need not build the
		/// wrappers.
		/// </summary>
		public AsnClientPersistenceUpdateArgument(string u8sCrossRefID_, 
							  string u8sItemStore_, 
							  string u8sItemStoreID_, 
							  string data_) 
		{
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			u8sItemStore = new Asn1UTF8String(u8sItemStore_);
			u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
			data = new Asn1UTF8String(data_);
			SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		/// <summary>
		/// Clears all fields, including extElem1, so nothing from an earlier decode into this same
		/// object survives a failed or shorter one.
		/// </summary>
		public void Init() 
		{
			u8sCrossRefID = null;
			u8sItemStore = null;
			u8sItemStoreID = null;
			data = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, 
					    bool explicitTagging, 
					    int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is matched here and its result becomes
			// the start position; otherwise the caller's implicitLength is used as it is.
			int bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
			IntHolder elemLen = new IntHolder ();
			// Each element must carry universal tag 12 (UTF8String); the four checks run in field
			// order, so a reordered or missing element throws instead of landing in the wrong
			// field.
			if (seqContext.MatchElemTag((short) 0, (short) 0, 12, elemLen, false)) {
				u8sCrossRefID = new Asn1UTF8String();
				u8sCrossRefID.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (seqContext.MatchElemTag((short) 0, (short) 0, 12, elemLen, false)) {
				u8sItemStore = new Asn1UTF8String();
				u8sItemStore.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (seqContext.MatchElemTag((short) 0, (short) 0, 12, elemLen, false)) {
				u8sItemStoreID = new Asn1UTF8String();
				u8sItemStoreID.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (seqContext.MatchElemTag((short) 0, (short) 0, 12, elemLen, false)) {
				data = new Asn1UTF8String();
				data.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			// Anything left in the sequence after the four root fields is treated as extension
			// data rather than an error.
			if (!seqContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A fifth UTF8String here would be another root element out of place, so it is
				// rejected rather than absorbed as an extension.
				if (tag.Equals ((short) 0, (short) 0, 12)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				// Takes components one at a time until the context reports the sequence length
				// used up, so several unknown elements all go into the one extElem1.
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// When the start position is -9999 an end-of-contents tag is matched after the
			// contents; this is only checked under explicit tagging.
			if (explicitTagging && (bufInitPos == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		/// <summary>
		/// Encodes contents before the header because the SEQUENCE length must be known first; the
		/// reversed field order goes with that, so the bytes come out in declared order. Example:
		/// fields of 5, 7, 4 and 10 bytes give 26, plus 2 header bytes when the length fits in one
		/// octet.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, 
					   bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			// The extension is the only field allowed to be null here; it is passed false so its
			// components are written as they stand.
			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			encodedLen = data.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = u8sItemStoreID.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = u8sItemStore.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = u8sCrossRefID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			// With explicitTagging false only the contents length is returned, leaving the caller
			// to supply its own tag.
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen; 
		}
		/// <summary>
		/// Each nested field prints one level deeper than the braces, and null fields are omitted
		/// rather than shown as empty.
		/// </summary>
		public override void Print(TextWriter _out,
					   string _varName,
					   int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sCrossRefID != null) {
				u8sCrossRefID.Print (_out, "u8sCrossRefID", _level+1);
			}
			if (u8sItemStore != null) {
				u8sItemStore.Print (_out, "u8sItemStore", _level+1);
			}
			if (u8sItemStoreID != null) {
				u8sItemStoreID.Print (_out, "u8sItemStoreID", _level+1);
			}
			if (data != null) {
				data.Print (_out, "data", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}  // class AsnClientPersistenceUpdateArgument
}  // namespace BradaZa
namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientPersistenceUpdateResult : Asn1Type
	{
		/// <summary>
		/// Only member of the result; an empty sequence decodes with it null and encodes as a bare
		/// header.
		/// </summary>
		public Asn1OpenExt extElem1;
		public AsnClientPersistenceUpdateResult()
		{
			SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}
		public void Init() 
		{
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, 
					    bool explicitTagging, 
					    int implicitLength)
		{
			int bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
			IntHolder elemLen = new IntHolder ();
			// No root fields exist, so any content at all becomes extension data and no tag needs
			// checking.
			if (!seqContext.Expired ()) {
				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (bufInitPos == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		/// <summary>
		/// An empty result returns 0, or just the header length when explicit tagging is on.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, 
					   bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen; 
		}
		public override void Print(TextWriter _out,
					   string _varName,
					   int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}  // class AsnClientPersistenceUpdateResult
}  // namespace BradaZa
namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCloseContactsArgument : Asn1Type
	{
		/// <summary>
		/// A single required nested sequence; the outer decode delegates its whole contents to it.
		/// </summary>
		public AsnContactIDs seqContactIDs;
		public Asn1OpenExt extElem1;
		public AsnCloseContactsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnCloseContactsArgument(AsnContactIDs seqContactIDs_) 
		{
			seqContactIDs = seqContactIDs_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init() 
		{
			seqContactIDs = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, 
					    bool explicitTagging, 
					    int implicitLength)
		{
			int bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
			IntHolder elemLen = new IntHolder ();
			// Expects universal tag 16 with the constructed bit (32) set, the form of a nested
			// SEQUENCE; it is decoded with explicit tagging using the matched length.
			if (seqContext.MatchElemTag((short) 0, (short) 32, 16, elemLen, false)) {
				seqContactIDs = new AsnContactIDs();
				seqContactIDs.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!seqContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// A second constructed SEQUENCE after the root field counts as an out-of-order
				// root element, not an extension.
				if (tag.Equals ((short) 0, (short) 32, 16)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (bufInitPos == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
					   bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			// seqContactIDs must be set before Encode; it carries its own SEQUENCE header because
			// it is encoded with true.
			encodedLen = seqContactIDs.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen; 
		}
		public override void Print(TextWriter _out,
					   string _varName,
					   int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (seqContactIDs != null) {
				seqContactIDs.Print (_out, "seqContactIDs", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}  // class AsnCloseContactsArgument
}  // namespace BradaZa
namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCloseContactsResult : Asn1Type
	{
		/// <summary>
		/// Required INTEGER (universal tag 2) that precedes the comment in the encoding.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1UTF8String u8sComment;
		public Asn1OpenExt extElem1;
		public AsnCloseContactsResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnCloseContactsResult(Asn1Integer iResult_, 
							  Asn1UTF8String u8sComment_) 
		{
			iResult = iResult_;
			u8sComment = u8sComment_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		/// <summary>
		/// Builds the wrappers from a long and a string; the long goes to Asn1Integer without a
		/// range check here.
		/// </summary>
		public AsnCloseContactsResult(long iResult_, 
							  string u8sComment_) 
		{
			iResult = new Asn1Integer (iResult_);
			u8sComment = new Asn1UTF8String(u8sComment_);
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init() 
		{
			iResult = null;
			u8sComment = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, 
					    bool explicitTagging, 
					    int implicitLength)
		{
			int bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
			IntHolder elemLen = new IntHolder ();
			// The integer must come first and the UTF8String second; swapping them fails the first
			// check and throws the missing-required exception.
			if (seqContext.MatchElemTag((short) 0, (short) 0, 2, elemLen, false)) {
				iResult = new Asn1Integer();
				iResult.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (seqContext.MatchElemTag((short) 0, (short) 0, 12, elemLen, false)) {
				u8sComment = new Asn1UTF8String();
				u8sComment.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!seqContext.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();
				// Either root tag appearing again after both fields have been read is treated as
				// an ordering error, so only elements with other tags can become extensions.
				if ((tag.Equals ((short) 0, (short) 0, 2)) || (tag.Equals ((short) 0, (short) 0, 12))) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!seqContext.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (bufInitPos == -9999)) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, 
					   bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;
			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}
			// Comment then integer, the reverse of the decode order, matching the back-to-front
			// encoding used in every Encode here.
			encodedLen = u8sComment.Encode (buffer, true);
			totalEncodedLen += encodedLen;
			encodedLen = iResult.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
			}
			return totalEncodedLen; 
		}
		/// <summary>
		/// Prints the integer before the comment, the same order Decode reads them.
		/// </summary>
		public override void Print(TextWriter _out,
					   string _varName,
					   int _level)
		{
			Indent (_out, _level);
			_out.WriteLine(_varName + " {");
			if (iResult != null) {
				iResult.Print (_out, "iResult", _level+1);
			}
			if (u8sComment != null) {
				u8sComment.Print (_out, "u8sComment", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent (_out, _level);
			_out.WriteLine("}");
		}
	}  // class AsnCloseContactsResult
}  // namespace BradaZa
