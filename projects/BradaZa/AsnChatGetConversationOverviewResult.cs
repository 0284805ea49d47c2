/*
 * Encodes, decodes and prints a BER SEQUENCE carrying one required INTEGER result plus any unknown
 * extension components. Decode throws when the result is missing and routes everything after it
 * into extElem1. Encode writes the extension, then the result, then an optional SEQUENCE header,
 * and returns the total bytes written.
 */
namespace BradaZa {
	using System;
	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatGetConversationOverviewResult : Asn1Type {
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;

		public AsnChatGetConversationOverviewResult () 
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationOverviewResult (Asn1Integer iResult_) 
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public AsnChatGetConversationOverviewResult (long iResult_) 
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		public void Init () {
			iResult = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging
				? MatchTag(buffer, Asn1Tag.SEQUENCE)
				: implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder elemLen = new IntHolder ();

			// The result must come first; any other leading tag raises
			// Asn1MissingRequiredException.
			if (context.MatchElemTag (0, Asn1Tag.UNIVERSAL, 2, elemLen, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, elemLen.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A second INTEGER after the result is rejected as out of order.
				if (tag.Equals(0, 0, 2)) {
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

			// iResult must be non-null here. Example: result 5 encodes as 02 01 05, three bytes,
			// and with explicitTagging the header 30 03 makes the total 5.
			_tmpLen = iResult.Encode (buffer, true);
			totalLen += _tmpLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen); 
			}

			return totalLen;
		}

		/// <summary>
		/// Null fields print nothing, so an object from the default constructor prints only its
		/// name and braces.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {"); 

			if (iResult != null) {
				iResult.Print (_out, "iResult", _level + 1); 
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1); 
			}

			Indent(_out, _level);
			_out.WriteLine("}"); 
		}
	}
}
