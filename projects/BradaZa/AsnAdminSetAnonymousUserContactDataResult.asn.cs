/*
 * Represents a required boolean success reply with room for unknown extensions, encoded and
 * decoded as a BER SEQUENCE. Decode reads the flag, throws if it is missing or repeated, and
 * collects any further components into extElem1 until the length is exhausted. Encode produces the
 * reverse of that order and then optionally prefixes the header. Print outputs only the fields
 * that are set.
 */
namespace BradaZa {
	using Com.Garlabex.Asn1.Runtime;
	using System.Runtime.InteropServices;
[ComVisible(false)]
	public class AsnAdminSetAnonymousUserContactDataResult : Asn1Type {
		public Asn1Boolean success;
		/// <summary>
		/// Becomes non-null only when Decode finds components after the flag or when a caller
		/// assigns it.
		/// </summary>
		public Asn1OpenExt extElem1;


		public AsnAdminSetAnonymousUserContactDataResult() {
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserContactDataResult(Asn1Boolean success_) {
			success = success_;
			SetKey(_UC_Server_Access_Protocol_AdminValues._rtkey);
		}
		
		public AsnAdminSetAnonymousUserContactDataResult(bool success_) {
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
			// Wipes prior values so that the fields reflect only this decode.
			Init();
			if (lcxt.MatchElemTag ((short)0, (short)0, 1, lenHolder, false)) {
				success = new Asn1Boolean();
				success.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (! lcxt.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				// A repeated BOOLEAN tag means a duplicate flag, which is reported as an ordering
				// error.
				if (tag.Equals((short)0, (short)0, 1))
					throw new Asn1SeqOrderException ();
				extElem1 = new Asn1OpenExt ();
				// Each pass consumes one trailing component; the do-while means at least one is
				// read once the context is known to have bytes left.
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
			// The flag is written after the extensions because encoding runs last-first, and it
			// must not be null.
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
