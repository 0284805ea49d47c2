/*
 * Carries a BER sequence with one required INTEGER result and any trailing extension elements, and
 * prints it as an indented tree. Decode clears the fields with Init, reads the integer, then
 * gathers whatever is left inside the sequence into an open extension. Encode writes the same
 * parts back to front.
 */
using System;

using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnChatWatchConversationResult : Asn1Type
	{
		public Asn1Integer iResult;
		public Asn1OpenExt extElem1;
		public AsnChatWatchConversationResult ()
		{
			SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public AsnChatWatchConversationResult (Asn1Integer iResult_)
		{
			iResult = iResult_;
			SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public AsnChatWatchConversationResult (long iResult_)
		{
			iResult = new Asn1Integer (iResult_);
			SetKey (_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}
		public void Init ()
		{
			iResult = null;
			extElem1 = null;
		}
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount1 = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			Asn1BerDecodeContext context1 = new Asn1BerDecodeContext (buffer, tlvByteCount1);
			IntHolder length1 = new IntHolder ();
			// Tag 2 in the universal class is INTEGER; without it the sequence lacks its required
			// field.
			if (context1.MatchElemTag ((short)0, (short)0, 2, length1, false)) {
				iResult = new Asn1Integer ();
				iResult.Decode (buffer, true, length1.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context1.Expired ()) {
				Asn1Tag nextTag2 = buffer.PeekTag ();
				// A second INTEGER here is a misplaced known field rather than an extension, so it
				// is rejected.
				if (nextTag2.Equals ((short)0, (short)0, 2)) {
					throw new Asn1SeqOrderException ();
				}
				else {
					extElem1 = new Asn1OpenExt ();
					while (!(context1.Expired ())) {
						extElem1.DecodeComponent (buffer);
					}
				}
			}
			else extElem1 = null;
			// A -9999 count from MatchTag means the sequence ends with an end-of-contents tag,
			// which is consumed here.
			if (explicitTagging && tlvByteCount1 == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount1 = 0;
			int encodedByteCount1;
			// The buffer fills back to front, with content written before its tag and length, so
			// extensions are written first to come out last.
			if (extElem1 != null) {
				encodedByteCount1 = extElem1.Encode (buffer, false);
				tlvByteCount1 += encodedByteCount1;
			}
			encodedByteCount1 = iResult.Encode (buffer, true);
			tlvByteCount1 += encodedByteCount1;
			if (explicitTagging) {
				tlvByteCount1 += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, tlvByteCount1);
			}
			return tlvByteCount1;
		}
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (iResult != null) iResult.Print (_out, "iResult", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
