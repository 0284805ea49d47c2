/*
 * Holds one BER SEQUENCE of two integers, a nested parameter sequence, a boolean and an integer
 * sequence, and converts it to and from bytes with the Garlabex ASN.1 runtime. Decode reads the
 * five fields strictly in order and throws if any is missing. It then gathers any trailing unknown
 * components into extElem1. Encode writes the fields back in reverse order and prepends the
 * SEQUENCE header. All five named fields must be non-null before Encode is called.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



namespace BradaZa
{
	/// <summary>Declarations for ASN.1 data type AsnContactStatusRequestEntry from Module Server-Access-Protocol (UC).</summary>
    [ComVisible(false)]
	public class AsnContactStatusRequestEntry : Asn1Type 
	{
		/// <summary>
		/// Decoded from a universal INTEGER (tag 2). iClientRowID has the same tag, so Decode tells
		/// the two apart only by position.
		/// </summary>
		public Asn1Integer iClientSearchID;
		public Asn1Integer iClientRowID;
		/// <summary>
		/// Constructed universal SEQUENCE (tag 16). listDeactivateNotify shares this tag, so these
		/// two are also matched purely by position.
		/// </summary>
		public SEQContactStatusParameter listSearchParameter;
		public Asn1Boolean bActivateNotify;
		public SEQInteger listDeactivateNotify;
		/// <summary>
		/// Filled only by Decode, from unknown trailing components; no constructor sets it, and
		/// Encode writes it only when it is non-null.
		/// </summary>
		public Asn1OpenExt extElem1 = null;


		public AsnContactStatusRequestEntry() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusRequestEntry(
			Asn1Integer iClientSearchID_,
			Asn1Integer iClientRowID_,
			SEQContactStatusParameter listSearchParameter_,
			Asn1Boolean bActivateNotify_,
			SEQInteger listDeactivateNotify_)
		{
			iClientSearchID = iClientSearchID_;
			iClientRowID = iClientRowID_;
			listSearchParameter = listSearchParameter_;
			bActivateNotify = bActivateNotify_;
			listDeactivateNotify = listDeactivateNotify_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Wraps the plain long and bool values in new runtime objects; both sequence arguments are
		/// stored as passed.
		/// </summary>
		public AsnContactStatusRequestEntry(
			long iClientSearchID_,
			long iClientRowID_,
			SEQContactStatusParameter listSearchParameter_,
			bool bActivateNotify_,
			SEQInteger listDeactivateNotify_)
		{
			iClientSearchID = new Asn1Integer(iClientSearchID_);
			iClientRowID = new Asn1Integer(iClientRowID_);
			listSearchParameter = listSearchParameter_;
			bActivateNotify = new Asn1Boolean(bActivateNotify_);
			listDeactivateNotify = listDeactivateNotify_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			iClientSearchID = null;
			iClientRowID = null;
			listSearchParameter = null;
			bActivateNotify = null;
			listDeactivateNotify = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging)
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Clears every field first, so a reused instance keeps nothing from an earlier decode.
			Init();
			IntHolder totalLengthHolder = new IntHolder();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
			// Each required field must come next in order; a wrong or absent tag ends decoding
			// with Asn1MissingRequiredException instead of skipping ahead.
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									2 /* tag id */, 
									totalLengthHolder, false)) {
				iClientSearchID = new Asn1Integer();
				iClientSearchID.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									2 /* tag id */, 
									totalLengthHolder, false)) {
				iClientRowID = new Asn1Integer();
				iClientRowID.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									32 /* constructed form */, 
									16 /* tag id */, 
									totalLengthHolder, false)) {
				listSearchParameter = new SEQContactStatusParameter();
				listSearchParameter.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									1 /* tag id */, 
									totalLengthHolder, false)) {
				bActivateNotify = new Asn1Boolean();
				bActivateNotify.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									32 /* constructed form */, 
									16 /* tag id */, 
									totalLengthHolder, false)) {
				listDeactivateNotify = new SEQInteger();
				listDeactivateNotify.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }

			// Bytes left in the sequence count as extensions. If the next tag is a root field type
			// (INTEGER, SEQUENCE or BOOLEAN), it is taken as a misplaced field and
			// Asn1SeqOrderException is thrown.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();	
				if (nextTag.Equals(0 /* universal class */, 0, 2)
						|| nextTag.Equals(0 /* universal class */, 32, 16)
						|| nextTag.Equals(0 /* universal class */, 0, 1))
					{ throw new Asn1SeqOrderException(); }
				
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer); }
				}
			else {
				extElem1 = null;
			    }

			// When the length read with the SEQUENCE tag was -9999, the contents are closed by an
			// EOC tag, which must be consumed here.
			if (explicitTagging && (size == -9999))
			    {	MatchTag(buffer, Asn1Tag.EOC); }
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int size;

			// Fields are written last to first, with the header after the contents, so the buffer
			// is filled from the back. Reordering these calls would reorder the fields on the
			// wire.
			if (extElem1 != null) { 
				size = extElem1.Encode(buffer, false);
				encodedLength += size; }

			size = listDeactivateNotify.Encode(buffer, true);
			encodedLength += size;
			size = bActivateNotify.Encode(buffer, true);
			encodedLength += size;
			size = listSearchParameter.Encode(buffer, true);
			encodedLength += size;
			size = iClientRowID.Encode(buffer, true);
			encodedLength += size;
			size = iClientSearchID.Encode(buffer, true);
			encodedLength += size;

			if (explicitTagging) {
				// The header length is the sum of the field encodings, for example 3 + 3 + 10 + 3
				// + 5 = 24 content bytes. The header's own size is then added to the returned
				// total.
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); }

			return encodedLength;
		}

		
		/// <summary>
		/// Null fields are skipped, so a partly built object still prints; children are indented
		/// one level deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iClientSearchID != null) { iClientSearchID.Print(_out, "iClientSearchID", _level + 1); } 
			if (iClientRowID != null) { iClientRowID.Print(_out, "iClientRowID", _level + 1); } 
			if (listSearchParameter != null) { listSearchParameter.Print(_out, "listSearchParameter", _level + 1); } 
			if (bActivateNotify != null) { bActivateNotify.Print(_out, "bActivateNotify", _level + 1); } 
			if (listDeactivateNotify != null) { listDeactivateNotify.Print(_out, "listDeactivateNotify", _level + 1); } 
			if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); } 

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
