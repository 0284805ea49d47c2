/*
 * Wraps one required boolean success flag and any extension components that follow it, reading and
 * writing them as a BER SEQUENCE. Decode requires the boolean, rejects a repeated one, and puts
 * everything after it into extElem1 until the sequence length runs out. Encode walks the same
 * fields backwards and returns the total number of bytes written. Print renders the result as a
 * named, indented block.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetAnonymousUserAccessTokenResult : Asn1Type {
		public Asn1Boolean success;
		/// <summary>
		/// Filled by Decode with every component after success; it stays null when nothing follows
		/// the flag.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetAnonymousUserAccessTokenResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserAccessTokenResult(Asn1Boolean success_) {
			success = success_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserAccessTokenResult(bool success_) {
			success = new Asn1Boolean(success_);
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public void Init() {
			success = null;
			extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int totalLength = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Asn1BerDecodeContext lcxt = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();
			// Empties both fields before parsing so that values from a previous use do not remain.
			Init();
			// Matches the universal BOOLEAN tag (class 0, primitive form, number 1); if it is
			// absent, decoding stops with a missing-field exception.
			if (lcxt.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) {
				success = new Asn1Boolean();
				success.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, (short)0, 1))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt ();
				// Loops until the context reports the sequence consumed, adding one component per
				// pass.
				do {
					extElem1.DecodeComponent (buffer);
				} while(! lcxt.Expired());
			}
			else {
				extElem1 = null;
			}
			if (explicitTagging && (totalLength == -9999))
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalLength = 0;
			if (extElem1 != null)
				totalLength += extElem1.Encode (buffer, false);
			// Encoded after the extensions, which is the reverse of the read order, so that the
			// SEQUENCE header can be sized from totalLength. success must be set before calling.
			totalLength += success.Encode (buffer, true);
			if (explicitTagging)
				totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
			return totalLength;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level); _out.WriteLine(_varName + " {");
			if ( success != null) 
				success.Print (_out, "success", _level + 1);
			if ( extElem1 != null) 
				extElem1.Print (_out, "extElem1", _level + 1);
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
} // asn namespace
