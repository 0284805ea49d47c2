/*
 * Holds one BER SEQUENCE of three integers, a UTF-8 string and an optional nested parameter
 * sequence, and encodes or decodes it with the Garlabex ASN.1 runtime. On Decode, the four leading
 * fields are required and matched strictly by position. optionalParams is read only if a
 * constructed SEQUENCE follows, and any remaining components go into extElem1. Encode writes the
 * fields in reverse into a back-filled buffer, skips the optional parts when null, and then
 * prepends the header.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

using System.Runtime.InteropServices;



namespace BradaZa
{
	/// <summary>Declarations for ASN.1 data type AsnContactStatusResultEntry from Module Server-Access-Protocol (UC).</summary>
            [ComVisible(false)]
	public class AsnContactStatusResultEntry : Asn1Type 
	{
		public Asn1Integer iClientSearchID;
		public Asn1Integer iClientRowID;
		/// <summary>
		/// This is the third INTEGER in a row. If a sender drops one, the third INTEGER match meets
		/// the UTF8String tag and Decode throws Asn1MissingRequiredException.
		/// </summary>
		public Asn1Integer iPresenceState;
		public Asn1UTF8String u8sContactID;
		/// <summary>
		/// Optional: it may stay null after Decode, and is then left out by Encode and Print.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1 = null;


		public AsnContactStatusResultEntry() 
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusResultEntry(
			Asn1Integer iClientSearchID_,
			Asn1Integer iClientRowID_,
			Asn1Integer iPresenceState_,
			Asn1UTF8String u8sContactID_,
			AsnOptionalParameters optionalParams_)
		{
			iClientSearchID = iClientSearchID_;
			iClientRowID = iClientRowID_;
			iPresenceState = iPresenceState_;
			u8sContactID = u8sContactID_;
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Leaves optionalParams null, so Encode writes only the four required fields.
		/// </summary>
		public AsnContactStatusResultEntry(
			Asn1Integer iClientSearchID_,
			Asn1Integer iClientRowID_,
			Asn1Integer iPresenceState_,
			Asn1UTF8String u8sContactID_)
		{
			iClientSearchID = iClientSearchID_;
			iClientRowID = iClientRowID_;
			iPresenceState = iPresenceState_;
			u8sContactID = u8sContactID_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public AsnContactStatusResultEntry(
			long iClientSearchID_,
			long iClientRowID_,
			long iPresenceState_,
			string u8sContactID_,
			AsnOptionalParameters optionalParams_)
		{
			iClientSearchID = new Asn1Integer(iClientSearchID_);
			iClientRowID = new Asn1Integer(iClientRowID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			// The string is wrapped in an Asn1UTF8String, which goes on the wire under universal
			// tag 12.
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			optionalParams = optionalParams_;

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		/// <summary>
		/// Same as the overload above, with the plain values wrapped in runtime objects;
		/// optionalParams stays null.
		/// </summary>
		public AsnContactStatusResultEntry(
			long iClientSearchID_,
			long iClientRowID_,
			long iPresenceState_,
			string u8sContactID_)
		{
			iClientSearchID = new Asn1Integer(iClientSearchID_);
			iClientRowID = new Asn1Integer(iClientRowID_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			u8sContactID = new Asn1UTF8String(u8sContactID_);

			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			iClientSearchID = null;
			iClientRowID = null;
			iPresenceState = null;
			u8sContactID = null;
			optionalParams = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int size = (explicitTagging)
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init();
			IntHolder totalLengthHolder = new IntHolder();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, size);
			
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
									0 /* primitive form */, 
									2 /* tag id */, 
									totalLengthHolder, false)) {
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			if (context.MatchElemTag(0 /* universal class */, 
									0 /* primitive form */, 
									12 /* tag id */, 
									totalLengthHolder, false)) {
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, totalLengthHolder.mValue); }
			else {
				throw new Asn1MissingRequiredException(buffer); }
			// There is no else branch, so a missing optionalParams is accepted and decoding moves
			// on to the extension check.
			if (context.MatchElemTag(0 /* universal class */, 
									32 /* constructed form */, 
									16 /* tag id */, 
									totalLengthHolder, false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, totalLengthHolder.mValue); }

			// Remaining tags that look like root fields (INTEGER, UTF8String or SEQUENCE) are
			// rejected as out of order. For example, a second SEQUENCE after optionalParams raises
			// Asn1SeqOrderException instead of becoming an extension. Any other tag, BOOLEAN
			// included, is collected into extElem1.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();	
				if (nextTag.Equals(0 /* universal class */, 0, 2)
						|| nextTag.Equals(0 /* universal class */, 0, 12)
						|| nextTag.Equals(0 /* universal class */, 32, 16))
					{ throw new Asn1SeqOrderException(); }
				
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer); }
				}
			else {
				extElem1 = null;
			    }

			// Consumes the closing EOC tag when the sequence length was read as -9999.
			if (explicitTagging && (size == -9999))
			    {	MatchTag(buffer, Asn1Tag.EOC); }
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;
			int size;

			if (extElem1 != null) { 
				size = extElem1.Encode(buffer, false);
				encodedLength += size; }

			// Written only when set. It is written before the required fields because the buffer
			// fills from the back, so it lands after u8sContactID in the output.
			if (optionalParams != null) { 
				size = optionalParams.Encode(buffer, true);
				encodedLength += size; } 

			// The required fields are used without null checks, so each must be set before Encode.
			size = u8sContactID.Encode(buffer, true);
			encodedLength += size;
			size = iPresenceState.Encode(buffer, true);
			encodedLength += size;
			size = iClientRowID.Encode(buffer, true);
			encodedLength += size;
			size = iClientSearchID.Encode(buffer, true);
			encodedLength += size;

			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength); }

			return encodedLength;
		}

		
		/// <summary>
		/// Null fields, such as an absent optionalParams, are skipped; children are indented one
		/// level deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (iClientSearchID != null) { iClientSearchID.Print(_out, "iClientSearchID", _level + 1); } 
			if (iClientRowID != null) { iClientRowID.Print(_out, "iClientRowID", _level + 1); } 
			if (iPresenceState != null) { iPresenceState.Print(_out, "iPresenceState", _level + 1); } 
			if (u8sContactID != null) { u8sContactID.Print(_out, "u8sContactID", _level + 1); } 
			if (optionalParams != null) { optionalParams.Print(_out, "optionalParams", _level + 1); } 
			if (extElem1 != null) { extElem1.Print(_out, "extElem1", _level + 1); } 

			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}
