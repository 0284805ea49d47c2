/*
 * Encodes, decodes and prints a BER SEQUENCE made of two required INTEGERs, two optional
 * UTF8Strings under implicit context tags [0] and [1], and any unknown trailing extension
 * components. Decode reads the components in declared order and rejects a known tag that turns up
 * after them. Encode writes them in the opposite order, last component first, and returns the
 * number of bytes written. Print writes the fields that are set as a nested block. Every
 * constructor calls SetKey with the same runtime key.
 */
namespace BradaZa {
	using System;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetConversationAvatarResult : Asn1Type {
		/// <summary>
		/// Required: Decode throws if it is absent, and Encode dereferences it without a null
		/// check, so it must be set before encoding.
		/// </summary>
		public Asn1Integer iResult;
		public Asn1Integer iImageResult;
		public Asn1UTF8String u8sImageHash;
		public Asn1UTF8String u8sImageData;
		/// <summary>
		/// Holds every component that follows the known fields, and is null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnChatGetConversationAvatarResult () 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationAvatarResult (Asn1Integer iResult_,Asn1Integer iImageResult_,Asn1UTF8String u8sImageHash_,Asn1UTF8String u8sImageData_) 
		{
			iResult = iResult_;
			iImageResult = iImageResult_;
			u8sImageHash = u8sImageHash_;
			u8sImageData = u8sImageData_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Leaves the hash and the data null, so Encode emits neither optional field.
		/// </summary>
		public AsnChatGetConversationAvatarResult (Asn1Integer iResult_,Asn1Integer iImageResult_) 
		{
			iResult = iResult_;
			iImageResult = iImageResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationAvatarResult (long iResult_,long iImageResult_,string u8sImageHash_,string u8sImageData_) 
		{
			iResult = new Asn1Integer(iResult_);
			iImageResult = new Asn1Integer(iImageResult_);
			u8sImageHash = new Asn1UTF8String(u8sImageHash_);
			u8sImageData = new Asn1UTF8String(u8sImageData_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationAvatarResult (long iResult_,long iImageResult_) 
		{
			iResult = new Asn1Integer(iResult_);
			iImageResult = new Asn1Integer(iImageResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init () {
			iResult = null;
			iImageResult = null;
			u8sImageHash = null;
			u8sImageData = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			// Clears every field first so that a reused object keeps no value from an earlier
			// decode.
			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();

			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 2, elemLen, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 2, elemLen, false)) {
				iImageResult = new Asn1Integer ();
				iImageResult.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// For optional [0], the context tag replaces the UTF8String tag, so the content is
			// decoded with explicitTagging false, using the length the match returned.
			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 0, elemLen, true)) {
				u8sImageHash = new Asn1UTF8String ();
				u8sImageHash.Decode (buffer, false, elemLen.mValue);
			}

			if (context.MatchElemTag (128, Asn1Tag.UNIVERSAL, 1, elemLen, true)) {
				u8sImageData = new Asn1UTF8String ();
				u8sImageData.Decode (buffer, false, elemLen.mValue);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A known field's tag appearing here means that field came out of order or twice,
				// so it is rejected rather than taken as an extension.
				if (tag.Equals(0, 0, 2) || tag.Equals(128, 0, 0) || tag.Equals(128, 0, 1)) {
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt ();
				while (true) {
					extElem1.DecodeComponent(buffer);
					if (context.Expired()) break;
				}
			}
			else {
				extElem1 = null;
			}

			// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
			// consumed here.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Components are written last first, the reverse of decode order, and each size is added
		/// to totalLen; the SEQUENCE header needs that total, so it comes last. Example: iResult 0
		/// and iImageResult 0 take three bytes each, so totalLen is 6, and the header 30 06 brings
		/// the returned length to 8.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
			int totalLen = 0;
			int _tmpLen;

			if (extElem1 != null) {
				_tmpLen = extElem1.Encode (buffer, false);
				totalLen += _tmpLen;
			}

			if (u8sImageData != null) {
				_tmpLen = u8sImageData.Encode (buffer, false);
				totalLen += _tmpLen;
				// The [1] tag and length are written after the content, which puts them in front
				// of it in the output, because the length must be known first.
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 1, _tmpLen);
			}

			if (u8sImageHash != null) {
				_tmpLen = u8sImageHash.Encode (buffer, false);
				totalLen += _tmpLen;
				totalLen += buffer.EncodeTagAndLength (128, Asn1Tag.UNIVERSAL, 0, _tmpLen);
			}

			_tmpLen = iImageResult.Encode (buffer, true);
			totalLen += _tmpLen;

			_tmpLen = iResult.Encode (buffer, true);
			totalLen += _tmpLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen); 
			}

			return totalLen;
		}

		/// <summary>
		/// Writes the name and an opening brace at _level, then each non-null field one level
		/// deeper, then the closing brace.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {"); 

			if (iResult != null) {
				iResult.Print (_out, "iResult", _level + 1); 
			}

			if (iImageResult != null) {
				iImageResult.Print (_out, "iImageResult", _level + 1); 
			}

			if (u8sImageHash != null) {
				u8sImageHash.Print (_out, "u8sImageHash", _level + 1); 
			}

			if (u8sImageData != null) {
				u8sImageData.Print (_out, "u8sImageData", _level + 1); 
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1); 
			}

			Indent(_out, _level);
			_out.WriteLine("}"); 
		}
	}
}
