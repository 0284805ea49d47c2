/*
 * Encodes, decodes and prints a BER SEQUENCE of a required INTEGER result and a required
 * UTF8String identifier, followed by any unknown extension components. Decode requires both known
 * fields in that order, then collects the rest into extElem1 until the SEQUENCE length is used up.
 * Encode writes the extension, then the identifier, then the result, each in front of the one
 * before it, and adds the SEQUENCE header when explicitTagging is set.
 */
namespace BradaZa {
	using System;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetConversationIDResult : Asn1Type {
		public Asn1Integer iResult;
		public Asn1UTF8String u8sConversationID;
		public Asn1OpenExt extElem1;

		public AsnChatGetConversationIDResult () 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>
		/// Stores the given objects as they are; the long/string overload wraps plain values
		/// instead.
		/// </summary>
		public AsnChatGetConversationIDResult (Asn1Integer iResult_,Asn1UTF8String u8sConversationID_) 
		{
			iResult = iResult_;
			u8sConversationID = u8sConversationID_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationIDResult (long iResult_,string u8sConversationID_) 
		{
			iResult = new Asn1Integer(iResult_);
			u8sConversationID = new Asn1UTF8String(u8sConversationID_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init () {
			iResult = null;
			u8sConversationID = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();

			// Universal tag 2 is INTEGER; a missing result throws before the identifier is looked
			// at.
			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 2, elemLen, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 12, elemLen, false)) {
				u8sConversationID = new Asn1UTF8String ();
				u8sConversationID.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// Either known tag reappearing after both fields is an ordering error, not an
				// extension.
				if (tag.Equals(0, 0, 2) || tag.Equals(0, 0, 12)) {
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

			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) { 
			int totalLen = 0;
			int _tmpLen;

			if (extElem1 != null) {
				_tmpLen = extElem1.Encode (buffer, false);
				totalLen += _tmpLen;
			}

			// Both required fields are dereferenced unconditionally, so both must be non-null
			// before Encode. Example: result 0 (three bytes) and an empty identifier (0C 00, two
			// bytes) give 5, and the SEQUENCE header 30 05 makes the total 7.
			_tmpLen = u8sConversationID.Encode (buffer, true);
			totalLen += _tmpLen;

			_tmpLen = iResult.Encode (buffer, true);
			totalLen += _tmpLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen); 
			}

			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {"); 

			if (iResult != null) {
				iResult.Print (_out, "iResult", _level + 1); 
			}

			if (u8sConversationID != null) {
				u8sConversationID.Print (_out, "u8sConversationID", _level + 1); 
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1); 
			}

			Indent(_out, _level);
			_out.WriteLine("}"); 
		}
	}
}
