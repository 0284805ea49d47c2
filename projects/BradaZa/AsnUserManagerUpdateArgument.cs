/*
 * Holds one user-manager update message: two sync-state strings, a last-page flag, nine optional
 * lists of added, changed and deleted user, group and computer profiles, and any unknown trailing
 * elements. Decode reads a BER SEQUENCE in field order. It throws if any of the first three fields
 * is missing and collects leftover elements into extElem1. Encode writes the same fields back to
 * front, so the output reads in declaration order. Print dumps the non-null fields as an indented
 * tree. Decode calls Init first, so one instance can be reused for successive messages.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	/// <summary>
	/// The fields are public and unchecked: syncstateOld, syncstateNew and bLastPage must be set
	/// before Encode, while any of the lists may stay null.
	/// </summary>
	[ComVisible(false)]
	public class AsnUserManagerUpdateArgument : Asn1Type 
	{
		
		
		
		/// <summary>
		/// Carried as a UTF8String (universal tag 12); it is required and is the first element
		/// Decode expects.
		/// </summary>
		public Asn1UTF8String syncstateOld;
		
		/// <summary>
		/// Also a required UTF8String with the same tag, so the decoder tells it apart from
		/// syncstateOld only by its position after it.
		/// </summary>
		public Asn1UTF8String syncstateNew;
		
		/// <summary>
		/// Required BOOLEAN (universal tag 1), third in the sequence.
		/// </summary>
		public Asn1Boolean bLastPage;
		
		/// <summary>
		/// Optional and carried under context tag [0]; null means the element is absent from the
		/// encoding. The nine list fields take tags [0] to [8] in declaration order.
		/// </summary>
		public AsnUserProfileList lstUserProfilesAdded;
		
		public AsnUserProfileList lstUserProfilesChanged;
		
		/// <summary>
		/// Deleted entries are a UTF8String list under context tag [2], whereas the added and
		/// changed fields hold profile lists.
		/// </summary>
		public UTF8StringList lstUserProfilesDeleted;
		
		public AsnGroupProfileList lstGroupProfilesAdded;
		
		public AsnGroupProfileList lstGroupProfilesChanged;
		
		public UTF8StringList lstGroupProfilesDeleted;
		
		public AsnComputerProfileList lstComputerProfilesAdded;
		
		public AsnComputerProfileList lstComputerProfilesChanged;
		
		public UTF8StringList lstComputerProfilesDeleted;
		
		/// <summary>
		/// Receives every element found after the known ones during Decode. Encode writes it first,
		/// so it ends up last in the output; it is null when no such elements were present.
		/// </summary>
		public Asn1OpenExt extElem1;
		/// <summary>
		/// Leaves every field null, so the three required ones must be filled in before Encode.
		/// </summary>
		public AsnUserManagerUpdateArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
				
		/// <summary>
		/// Stores the given objects by reference; a null list argument omits that element from the
		/// encoding.
		/// </summary>
		public AsnUserManagerUpdateArgument(Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bLastPage_, AsnUserProfileList lstUserProfilesAdded_, AsnUserProfileList lstUserProfilesChanged_, UTF8StringList lstUserProfilesDeleted_, AsnGroupProfileList lstGroupProfilesAdded_, AsnGroupProfileList lstGroupProfilesChanged_, UTF8StringList lstGroupProfilesDeleted_, AsnComputerProfileList lstComputerProfilesAdded_, AsnComputerProfileList lstComputerProfilesChanged_, UTF8StringList lstComputerProfilesDeleted_) 
		{
			this.syncstateOld = syncstateOld_;
			this.syncstateNew = syncstateNew_;
			this.bLastPage = bLastPage_;
			this.lstUserProfilesAdded = lstUserProfilesAdded_;
			this.lstUserProfilesChanged = lstUserProfilesChanged_;
			this.lstUserProfilesDeleted = lstUserProfilesDeleted_;
			this.lstGroupProfilesAdded = lstGroupProfilesAdded_;
			this.lstGroupProfilesChanged = lstGroupProfilesChanged_;
			this.lstGroupProfilesDeleted = lstGroupProfilesDeleted_;
			this.lstComputerProfilesAdded = lstComputerProfilesAdded_;
			this.lstComputerProfilesChanged = lstComputerProfilesChanged_;
			this.lstComputerProfilesDeleted = lstComputerProfilesDeleted_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		/// <summary>
		/// Leaves all nine lists null, so Encode writes only the three required elements.
		/// </summary>
		public AsnUserManagerUpdateArgument(Asn1UTF8String syncstateOld_, Asn1UTF8String syncstateNew_, Asn1Boolean bLastPage_)
		{
			this.syncstateOld = syncstateOld_;
			this.syncstateNew = syncstateNew_;
			this.bLastPage = bLastPage_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		
		/// <summary>
		/// Wraps the plain string and bool values in new Asn1UTF8String and Asn1Boolean objects and
		/// stores the lists as given.
		/// </summary>
		public AsnUserManagerUpdateArgument(string syncstateOld_, string syncstateNew_, bool bLastPage_, AsnUserProfileList lstUserProfilesAdded_, AsnUserProfileList lstUserProfilesChanged_, UTF8StringList lstUserProfilesDeleted_, AsnGroupProfileList lstGroupProfilesAdded_, AsnGroupProfileList lstGroupProfilesChanged_, UTF8StringList lstGroupProfilesDeleted_, AsnComputerProfileList lstComputerProfilesAdded_, AsnComputerProfileList lstComputerProfilesChanged_, UTF8StringList lstComputerProfilesDeleted_) 
		{
			this.syncstateOld = new Asn1UTF8String(syncstateOld_);
			this.syncstateNew = new Asn1UTF8String(syncstateNew_);
			this.bLastPage = new Asn1Boolean(bLastPage_);
			this.lstUserProfilesAdded = lstUserProfilesAdded_;
			this.lstUserProfilesChanged = lstUserProfilesChanged_;
			this.lstUserProfilesDeleted = lstUserProfilesDeleted_;
			this.lstGroupProfilesAdded = lstGroupProfilesAdded_;
			this.lstGroupProfilesChanged = lstGroupProfilesChanged_;
			this.lstGroupProfilesDeleted = lstGroupProfilesDeleted_;
			this.lstComputerProfilesAdded = lstComputerProfilesAdded_;
			this.lstComputerProfilesChanged = lstComputerProfilesChanged_;
			this.lstComputerProfilesDeleted = lstComputerProfilesDeleted_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		public AsnUserManagerUpdateArgument(string syncstateOld_, string syncstateNew_, bool bLastPage_)
		{
			this.syncstateOld = new Asn1UTF8String(syncstateOld_);
			this.syncstateNew = new Asn1UTF8String(syncstateNew_);
			this.bLastPage = new Asn1Boolean(bLastPage_);
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		
		/// <summary>
		/// Clears every field, including extElem1. Decode therefore starts with no values left over
		/// from an earlier message, and an optional element missing from the input stays null.
		/// </summary>
		public void Init() 
		{
			
			this.syncstateOld = null;
			
			this.syncstateNew = null;
			
			this.bLastPage = null;
			
			this.lstUserProfilesAdded = null;
			
			this.lstUserProfilesChanged = null;
			
			this.lstUserProfilesDeleted = null;
			
			this.lstGroupProfilesAdded = null;
			
			this.lstGroupProfilesChanged = null;
			
			this.lstGroupProfilesDeleted = null;
			
			this.lstComputerProfilesAdded = null;
			
			this.lstComputerProfilesChanged = null;
			
			this.lstComputerProfilesDeleted = null;
			
			this.extElem1 = null;
		}
		
		/// <summary>
		/// Reads the SEQUENCE header when explicitTagging is set and otherwise uses implicitLength.
		/// subctx bounds the reads to that length, so Expired reports when the contents are used
		/// up.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder tmpLen = new IntHolder();
			// Required fields are matched with a final argument of false and then decoded with
			// their own tag. The lists below are matched with true and decoded without explicit
			// tagging, using the length left in tmpLen.
			if (subctx.MatchElemTag(0, 0, 12, tmpLen, false)) {
				this.syncstateOld = new Asn1UTF8String();
				this.syncstateOld.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Uses the same tag as syncstateOld, so order alone decides which string is which.
			if (subctx.MatchElemTag(0, 0, 12, tmpLen, false)) {
				this.syncstateNew = new Asn1UTF8String();
				this.syncstateNew.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			if (subctx.MatchElemTag(0, 0, 1, tmpLen, false)) {
				this.bLastPage = new Asn1Boolean();
				this.bLastPage.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Optional [0] list: if the tag doesn't match, the field stays null from Init and
			// decoding moves on to [1]. When tmpLen holds -9999, an end-of-contents tag follows
			// the list and is consumed here.
			if (subctx.MatchElemTag(0x80, 0x20, 0, tmpLen, true)) {
				this.lstUserProfilesAdded = new AsnUserProfileList();
				this.lstUserProfilesAdded.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 1, tmpLen, true)) {
				this.lstUserProfilesChanged = new AsnUserProfileList();
				this.lstUserProfilesChanged.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 2, tmpLen, true)) {
				this.lstUserProfilesDeleted = new UTF8StringList();
				this.lstUserProfilesDeleted.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 3, tmpLen, true)) {
				this.lstGroupProfilesAdded = new AsnGroupProfileList();
				this.lstGroupProfilesAdded.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 4, tmpLen, true)) {
				this.lstGroupProfilesChanged = new AsnGroupProfileList();
				this.lstGroupProfilesChanged.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 5, tmpLen, true)) {
				this.lstGroupProfilesDeleted = new UTF8StringList();
				this.lstGroupProfilesDeleted.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 6, tmpLen, true)) {
				this.lstComputerProfilesAdded = new AsnComputerProfileList();
				this.lstComputerProfilesAdded.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 7, tmpLen, true)) {
				this.lstComputerProfilesChanged = new AsnComputerProfileList();
				this.lstComputerProfilesChanged.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			if (subctx.MatchElemTag(0x80, 0x20, 8, tmpLen, true)) {
				this.lstComputerProfilesDeleted = new UTF8StringList();
				this.lstComputerProfilesDeleted.Decode(buffer, false, tmpLen.mValue);
				if (tmpLen.mValue == -9999) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			
			// Bytes left after [8] are either a known element out of order or unknown extensions.
			// For example, a [2] list placed after [5] is not matched at [2], is passed over by
			// the later checks and reaches this point, where its tag raises Asn1SeqOrderException.
			if (!subctx.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 12) || tag.Equals(0, 0, 1) || tag.Equals(0x80, 0x20, 0) || tag.Equals(0x80, 0x20, 1) || tag.Equals(0x80, 0x20, 2) || tag.Equals(0x80, 0x20, 3) || tag.Equals(0x80, 0x20, 4) || tag.Equals(0x80, 0x20, 5) || tag.Equals(0x80, 0x20, 6) || tag.Equals(0x80, 0x20, 7) || tag.Equals(0x80, 0x20, 8))
					throw new Asn1SeqOrderException();
				// Any other element is collected one by one into extElem1 until the context length
				// is used up.
				extElem1 = new Asn1OpenExt();
				while (!subctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
 else {
 				extElem1 = null;
 			}
			// When the outer length is -9999, the end-of-contents tag that closes the sequence is
			// consumed as well.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Fields are encoded last to first, and each tag and length is written after its contents,
		/// so the buffer is filled back to front and the output reads syncstateOld first. Returns
		/// the number of bytes written, including the SEQUENCE header when explicitTagging is set.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			
			// Extensions go in first so that they land after [8] in the output.
			if (null != extElem1) {
				int tmpLen1 = extElem1.Encode(buffer, false);
				totLen += tmpLen1;
			}
			
			// Null lists are skipped. For each present list, the length of the [n] tag-and-length
			// header is added on top of the contents length.
			if (null != lstComputerProfilesDeleted) {
				int tmpLen2 = this.lstComputerProfilesDeleted.Encode(buffer, false);
				totLen += tmpLen2;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 8, tmpLen2);
			}
			
			if (null != lstComputerProfilesChanged) {
				int tmpLen3 = this.lstComputerProfilesChanged.Encode(buffer, false);
				totLen += tmpLen3;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 7, tmpLen3);
			}
			
			if (null != lstComputerProfilesAdded) {
				int tmpLen4 = this.lstComputerProfilesAdded.Encode(buffer, false);
				totLen += tmpLen4;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 6, tmpLen4);
			}
			
			if (null != lstGroupProfilesDeleted) {
				int tmpLen5 = this.lstGroupProfilesDeleted.Encode(buffer, false);
				totLen += tmpLen5;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 5, tmpLen5);
			}
			
			if (null != lstGroupProfilesChanged) {
				int tmpLen6 = this.lstGroupProfilesChanged.Encode(buffer, false);
				totLen += tmpLen6;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 4, tmpLen6);
			}
			
			if (null != lstGroupProfilesAdded) {
				int tmpLen7 = this.lstGroupProfilesAdded.Encode(buffer, false);
				totLen += tmpLen7;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 3, tmpLen7);
			}
			
			if (null != lstUserProfilesDeleted) {
				int tmpLen8 = this.lstUserProfilesDeleted.Encode(buffer, false);
				totLen += tmpLen8;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 2, tmpLen8);
			}
			
			if (null != lstUserProfilesChanged) {
				int tmpLen9 = this.lstUserProfilesChanged.Encode(buffer, false);
				totLen += tmpLen9;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 1, tmpLen9);
			}
			
			if (null != lstUserProfilesAdded) {
				int tmpLen10 = this.lstUserProfilesAdded.Encode(buffer, false);
				totLen += tmpLen10;
				totLen += buffer.EncodeTagAndLength(0x80, 0x20, 0, tmpLen10);
			}
			
			// The three required fields are encoded without null checks, so a null value here
			// throws. Each is written with its own universal tag (explicit true).
			int tmpLen11 = this.bLastPage.Encode(buffer, true);
			totLen += tmpLen11;
			
			int tmpLen12 = this.syncstateNew.Encode(buffer, true);
			totLen += tmpLen12;
			
			int tmpLen13 = this.syncstateOld.Encode(buffer, true);
			totLen += tmpLen13;
			
			// Example: contents totalling 20 bytes get a one-byte SEQUENCE tag and a one-byte
			// length, so 22 is returned.
			if (explicitTagging)
				totLen  += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
		
		/// <summary>
		/// Writes the name and an opening brace at _level, then each non-null field one level
		/// deeper under its field name, then the closing brace. Unlike Encode, it tolerates null
		/// required fields.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (null != this.syncstateOld) {
				this.syncstateOld.Print(_out, "syncstateOld", _level + 1);
			}
			
			if (null != this.syncstateNew) {
				this.syncstateNew.Print(_out, "syncstateNew", _level + 1);
			}
			
			if (null != this.bLastPage) {
				this.bLastPage.Print(_out, "bLastPage", _level + 1);
			}
			
			if (null != this.lstUserProfilesAdded) {
				this.lstUserProfilesAdded.Print(_out, "lstUserProfilesAdded", _level + 1);
			}
			
			if (null != this.lstUserProfilesChanged) {
				this.lstUserProfilesChanged.Print(_out, "lstUserProfilesChanged", _level + 1);
			}
			
			if (null != this.lstUserProfilesDeleted) {
				this.lstUserProfilesDeleted.Print(_out, "lstUserProfilesDeleted", _level + 1);
			}
			
			if (null != this.lstGroupProfilesAdded) {
				this.lstGroupProfilesAdded.Print(_out, "lstGroupProfilesAdded", _level + 1);
			}
			
			if (null != this.lstGroupProfilesChanged) {
				this.lstGroupProfilesChanged.Print(_out, "lstGroupProfilesChanged", _level + 1);
			}
			
			if (null != this.lstGroupProfilesDeleted) {
				this.lstGroupProfilesDeleted.Print(_out, "lstGroupProfilesDeleted", _level + 1);
			}
			
			if (null != this.lstComputerProfilesAdded) {
				this.lstComputerProfilesAdded.Print(_out, "lstComputerProfilesAdded", _level + 1);
			}
			
			if (null != this.lstComputerProfilesChanged) {
				this.lstComputerProfilesChanged.Print(_out, "lstComputerProfilesChanged", _level + 1);
			}
			
			if (null != this.lstComputerProfilesDeleted) {
				this.lstComputerProfilesDeleted.Print(_out, "lstComputerProfilesDeleted", _level + 1);
			}
			
			if (null != this.extElem1) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
